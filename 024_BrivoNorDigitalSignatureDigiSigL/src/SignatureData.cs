/*
 * Holds the settings for one signing job as observable properties: certificate, password, input
 * and output files, signer details, two flags, the four float values X1, Y1, X2, Y2, a page
 * number, metadata and a wrong-password flag. Every setter stores the value and then raises
 * PropertyChanged with that property's name. The Hashtable constructor first runs the
 * parameterless one for defaults, then overrides only the keys that hold non-null values.
 */
using System;
using System.ComponentModel;
using System.Collections;

namespace BrivoNor.DigitalSignature.DigiSigLibrary
{
	public class SignatureData : INotifyPropertyChanged
	{
		private string _certificate = "";
			
		public string Certificate 
		{
			set
			{
				_certificate = value;
				onPropertyChanged("Certificate");
			}
			get
			{
				return _certificate;
			}
		}

		private string _password = "";
		public string Password 
		{
			set
			{
				_password = value;
				onPropertyChanged("Password");
			}
			get
			{
				return _password;
			}
		}

		private string _inputfile = "";

		public string Inputfile
		{
			set
			{
				_inputfile = value;
				onPropertyChanged("Inputfile");
			}
			get
			{
				return _inputfile;
			}
		}

		private string _outputfile = "";

		public string Outputfile
		{
			set
			{
				_outputfile = value;
				onPropertyChanged("Outputfile");
			}
			get
			{
				return _outputfile;
			}
		}

		private string _contact = "";

		public string Contact
		{
			set
			{
				_contact = value;
				onPropertyChanged("Contact");
			}
			get
			{
				return _contact;
			}
		}

		private string _location = "";

		public string Location 
		{
			set 
			{
				_location = value;
				onPropertyChanged("Location");
			}
			get 
			{
				return _location;
			}
		}

		private string _reason = "";

		public string Reason
		{
			set
			{
				_reason = value;
				onPropertyChanged("Reason");
			}
			get
			{
				return _reason;
			}
		}

		private string _author = "";

		public string Author
		{
			set
			{
				_author = value;
				onPropertyChanged("Author");
			}
			get
			{
				return _author;
			}
		}

		private string _title = "";

		public string Title
		{
			set
			{
				_title = value;
				onPropertyChanged("Title");
			}
			get
			{
				return _title;
			}
		}

		private bool _visibleSignature = false;

		public bool VisibleSignature
		{
			set
			{
				_visibleSignature = value;
				onPropertyChanged("VisibleSignature");
			}
			get
			{
				return _visibleSignature;
			}
		}

		private bool _createDocument = false;

		public bool CreateDocument
		{
			set
			{
				_createDocument = value;
				onPropertyChanged("CreateDocument");
			}
			get
			{
				return _createDocument;
			}
		}

		private float _x1 = 0;
		private float _x2 = 0;
		private float _y1 = 0;
		private float _y2 = 0;

		public float X1
		{
			set
			{
				_x1 = value;
				onPropertyChanged("X1");
			}
			get
			{
				return _x1;
			}
		}

		public float X2
		{
			set
			{
				_x2 = value;
				onPropertyChanged("X2");
			}
			get
			{
				return _x2;
			}
		}

		public float Y1
		{
			set
			{
				_y1 = value;
				onPropertyChanged("Y1");
			}
			get
			{
				return _y1;
			}
		}

		public float Y2
		{
			set
			{
				_y2 = value;
				onPropertyChanged("Y2");
			}
			get
			{
				return _y2;
			}
		}

		private int _page = 1;

		public int Page
		{
			set
			{
				_page = value;
				onPropertyChanged("Page");
			}
			get
			{
				return _page;
			}
		}

		/// <summary>
		/// Neither constructor sets this, so it stays null until assigned and readers must allow
		/// for that.
		/// </summary>
		private MetaData _metaData = null;

		public MetaData MetaData
		{
			set
			{
				_metaData = value;
				onPropertyChanged("MetaData");
			}
			get
			{
				return _metaData;
			}
		}

		/// <summary>
		/// Neither constructor touches this flag, so it reads false until something outside this
		/// class sets it.
		/// </summary>
		private bool _wrongPassword = false;

		public bool WrongPassword
		{
			set
			{
				_wrongPassword = value;
				onPropertyChanged("WrongPassword");
			}
			get
			{
				return _wrongPassword;
			}
		}

		/// <summary>
		/// These assignments go through the setters, but no handler can be subscribed yet, so
		/// onPropertyChanged raises nothing here.
		/// </summary>
		public SignatureData()
		{
			X1 = 30;
			Y1 = 30;
			X2 = 140;
			Y2 = 90;
			Page = 1;
		}

		/// <summary>
		/// The Hashtable indexer returns null for a missing key, so an absent key keeps its
		/// default; for example, without "title", Title stays "". A value that is present but is
		/// not a string makes its (string) cast throw InvalidCastException.
		/// </summary>
		public SignatureData(Hashtable args) : this()
		{
			if (args["certificate"] != null) 
			{
				this.Certificate = (string)args["certificate"];
			}

			if (args["inputfile"] != null) 
			{
				Inputfile = (string)args["inputfile"];
			}

			if (args["outputfile"] != null) 
			{
				Outputfile = (string)args["outputfile"];
			}

			if (args["password"] != null) 
			{
				Password = (string)args["password"];
			}

			if ((string)args["author"] != null) 
			{
				Author = (string)args["author"];
			}

			if ((string)args["contact"] != null) 
			{
				Contact = (string)args["contact"];
			}

			if ((string)args["reason"] != null) 
			{
				Reason = (string)args["reason"];
			}

			if ((string)args["location"] != null) 
			{
				Location = (string)args["location"];
			}

			if ((string)args["title"] != null) 
			{
				Title = (string)args["title"];
			}

			// Contains checks only whether the key exists, so "visible" mapped to any value, even
			// null, sets true. A missing key sets false explicitly.
			VisibleSignature = args.Contains("visible");
			CreateDocument = args.Contains("create-document");
		}

		/// <summary>
		/// A null event means no handlers are subscribed, so the call is skipped. Otherwise each
		/// handler receives this object and the name passed in.
		/// </summary>
		protected void onPropertyChanged(string propertyName) 
		{
			if (PropertyChanged != null) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	}
}
