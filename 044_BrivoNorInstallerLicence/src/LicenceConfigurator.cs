/*
 * Holds an installer step's licence key and re-validates it each time the key is set, raising
 * change notifications for both the key and its validity flag. Validation reads two app settings,
 * throws if either is missing or empty, and asks a singleton licence manager to verify the key.
 * The key and flag are skipped by the XML serializer, so LoadFromXML restores only the URL and
 * description.
 */
using System;
using BrivoNor.Utils.Logger;
using System.Configuration;

namespace BrivoNor.Installer.Licence
{
	public class LicenceConfigurator : AbstractInstallTokenConfiguration
	{
		private string _licenceKey = "";
		private string _url = "http:\\www.product-site.example";
		private string _licenceDescription = "Please enter your licence key below.\r\n\r\nTo optain a licence key, call +00 (0)000 000 000 or consult one of our partners.\r\nPlease visit our homepage at:";
		private bool _keyValid = false;

		#region properties
		/// <summary>
		/// gets and sets the client Licence key
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string LicenceKey
		{
			get { return _licenceKey; }
			set 
			{ 
				_licenceKey = value;
				// The key is stored first so checkLicenceKey sees the new value; the KeyValid
				// notification fires before the LicenceKey one.
				KeyValid = checkLicenceKey();
				OnPropertyChanged("LicenceKey");
			}
		}

		/// <summary>
		/// gets the flag if the licence is valid
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool KeyValid
		{
			get { return _keyValid; }
			set
			{
				_keyValid = value;
				OnPropertyChanged("KeyValid");
			}
		}

		/// <summary>
		/// gets and sets the URL
		/// </summary>
		public string URL
		{
			get { return _url; }
			set { _url = value; }
		}

		/// <summary>
		/// gets and sets the description
		/// </summary>
		public string LicenceDescription
		{
			get { return _licenceDescription; }
			set 
			{ 
				_licenceDescription = value;
				// Turns a literal backslash-n from XML into a real line break, so "A\nB" becomes
				// two lines.
				_licenceDescription = _licenceDescription.Replace("\\n", Environment.NewLine);
			}
		}
		#endregion

		public LicenceConfigurator()
			: this(new TextLogger())
		{
		}
		public LicenceConfigurator(ILogger iLogger)
			: base(iLogger)
		{
			// The result is not stored; with the key still empty, this throws if either setting is
			// missing and otherwise only logs an invalid key.
			checkLicenceKey();
		}

		/// <summary>
		/// reads the PublicKey from the Config
		/// </summary>
		/// <returns></returns>
		private string getPublicKeyFromAppConfig()
		{
			// Returns "" when the setting is absent, which checkLicenceKey then treats as missing.
			if (System.Configuration.ConfigurationManager.AppSettings != null && System.Configuration.ConfigurationManager.AppSettings["LICD1"] != null)
			{
				return System.Configuration.ConfigurationManager.AppSettings["LICD1"];
			}
			return "";
		}

		/// <summary>
		/// reads the modulus from the Config
		/// </summary>
		/// <returns></returns>
		private string getModulusFromAppConfig()
		{
			if (System.Configuration.ConfigurationManager.AppSettings != null && System.Configuration.ConfigurationManager.AppSettings["LICN1"] != null)
			{
				return System.Configuration.ConfigurationManager.AppSettings["LICN1"];
			}
			return "";
		}

		/// <summary>
		/// check licence key
		/// </summary>
		/// <returns></returns>
		private bool checkLicenceKey()
		{
			string publicKey = getPublicKeyFromAppConfig();
			if (string.IsNullOrEmpty(publicKey))
				throw new Exception("Es wurde kein PublicKey in der App.Config definiert!");
			string modulus = getModulusFromAppConfig();
			if (string.IsNullOrEmpty(modulus))
				throw new Exception("Es wurde kein Modulus in der App.Config definiert!");

			// An empty key is logged as invalid without verification; a key such as "AB-CD" is
			// verified as "ABCD".
			if (!string.IsNullOrEmpty(_licenceKey))
			{
				try
				{
					if (BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.VerifyRegistrationNumber(_licenceKey.Replace("-", ""), null))
					{
						this.Logger.LogText("Licence Key Valid!", "Licence","check");
						return true;
					}
				}
				catch (Exception ex)
				{
					// A verification exception is logged and falls through to false, so only
					// missing settings make this method throw.
					this.Logger.LogText("Licence Key Invalid! (Exception: " + ex.Message + ").", "Licence", "check");	
				}			
			}
			else
			{
				this.Logger.LogText("Licence Key Invalid! (" + _licenceKey + ").", "Licence", "check");
			}
			return false;
		}

		public static LicenceConfigurator LoadFromXML(string p)
		{
			LicenceConfigurator conf;
			try
			{
				System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(LicenceConfigurator));
				using (System.IO.StreamReader reader = new System.IO.StreamReader(p))
				{
					conf = xs.Deserialize(reader) as LicenceConfigurator;
				}
			}
			catch
			{
				// Any failure, including a missing file, bad XML or a constructor throw, becomes
				// an IOException naming the path, and the inner exception is dropped.
				throw new System.IO.IOException("Could not load configuration file: " + p);
			}
			return conf;
		}
	}
}
