/*
 * Defines an abstract session entity persisted to the table named Session, holding an integer
 * primary key ID and an optional Name of at most 50 characters. Setters return early on unchanged
 * values; otherwise they call raiseBeforePropertyChanged before assigning and propertyChanged
 * after. PrimaryKey, CopyFrom and the string-keyed GetPropertyValue/SetPropertyValue all reach
 * these two fields, and unknown property names go to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
	[System.Serializable]
	[PersistToTableAttribute("", "Session")]
	public abstract class SessionEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		#region Constructor & Initialize

		public SessionEntityBase()
		{
		}


		public SessionEntityBase(Database database)
			: base(database)
		{
		}


		public SessionEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

        public SessionEntityBase(SessionEntityBase _session)
            : base(_session)
        {
        }

		/// <summary>
		/// Writes the fields directly, so no change notifications are raised during construction.
		/// </summary>
		public SessionEntityBase(Database database, int iD, string name)
			: base(database)
		{
			_iD = iD;
			_name = name;
		}


		public SessionEntityBase(bool loadingFromDatabase, Database database, int iD, string name)
			: base(loadingFromDatabase, database)
		{
			_iD = iD;
			_name = name;
		}


		protected override void initializeNewObject()
		{
			//Achtung nicht session.initialize verwenden
			//(wird im Konstruktor nicht von abgeleiteten Klasse überschrieben
			base.initializeNewObject();
		}
		protected override void initialize()
		{
			base.initialize();
		}
		#endregion Constructor & Initialize

		#region Properties

		#region Overrides

		public override object PrimaryKey
		{
			get { return _iD; }
			// The getter reads the field, but the setter goes through ID so notifications fire; a
			// boxed value that is not an int throws InvalidCastException.
			set { ID = (int)value; }
		}

		#endregion Overrides

        private int _iD;

        /// <summary>
        /// The ID of a Session
        /// </summary>
		[PrimaryKey(Nullable = false, FieldLength = 0)]
		public virtual int ID
		{
			get { return _iD; }
			set
			{
				if (value == _iD)
					return;
				else
				{
					raiseBeforePropertyChanged("ID");
					_iD = value;
					propertyChanged("ID");
				}
			}
		}

		private string _name;

        /// <summary>
        /// The name of a session
        /// </summary>
        [Persist(Nullable = true, FieldLength = 50)]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// Null skips the check; a 51-character value throws FieldLengthException, with the
				// resource message formatted using "Name" and 50.
				if ((value != null) && (50 < value.Length))
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				if (value == _name)
					return;
				else
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A non-SessionEntityBase argument throws InvalidCastException; fields, including the
			// object state, are copied without notifications.
			SessionEntityBase _session = (SessionEntityBase)(object)abstractBusinessObject;
			_iD = _session._iD;
			_name = _session._name;
			_objectState = _session._objectState;
		}


		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{

				case "ID":
					return ID;
				case "Name":
					return Name;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{

				case "ID":
					// Unboxing needs a boxed int, so null or a long throws.
					ID = (int)value;
					return;
				case "Name":
					Name = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
		#endregion Properties
	}
}
