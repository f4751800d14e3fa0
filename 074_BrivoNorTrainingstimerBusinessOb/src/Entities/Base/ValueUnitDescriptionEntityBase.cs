using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{

    [Serializable()]
    [PersistToTable("Trt", "ValueUnitDescription")]
    public abstract class ValueUnitDescriptionEntityBase 
        : AbstractBusinessObject, INotifyPropertyChanged
    {
	
        #region Constructors
        public ValueUnitDescriptionEntityBase() : base()
        { 
        }

        public ValueUnitDescriptionEntityBase(Database database) : base(database)
        {
        }

        public ValueUnitDescriptionEntityBase(bool loadingFromDatabase,Database database) : 
				base(loadingFromDatabase,database)
        {
        }


        public ValueUnitDescriptionEntityBase(ValueUnitDescriptionEntityBase _valueUnitDescription) : 
				base(_valueUnitDescription)
        {
            BrivoNor.Businessobjects.EObjectState objectState = this._objectState;
        }
		
        public ValueUnitDescriptionEntityBase(Database database,int valueUnitDesriptionID,int valueFrom,int valueTo,string name,int color) : 
				base(database)
        {
            _valueUnitDesriptionID = valueUnitDesriptionID;
            _valueFrom = valueFrom;
            _valueTo = valueTo;
            _name = name;
            _color = color;
        }
        public ValueUnitDescriptionEntityBase(bool loadingFromDatabase,Database database
				,int valueUnitDesriptionID, int valueFrom, int valueTo, string name, int color) : 
				base(loadingFromDatabase, database)
        {
            _valueUnitDesriptionID = valueUnitDesriptionID;
            _valueFrom = valueFrom;
            _valueTo = valueTo;
            _name = name;
            _color = color;
        }
        #endregion Constructors

		
        #region Initialize
        protected override void initializeNewObject()
        {
			this._name = String.Empty;
			
			base.initializeNewObject();
        }
		
        protected override void initialize()
        { 
			base.initialize();
        }
        #endregion Initialize
		
        #region Properties
        #region PrimaryKey
        public override object PrimaryKey
        {
            get
            {
               return this._valueUnitDesriptionID;
            }
            set
            {
                this.ValueUnitDesriptionID = (int)value;
            }
        }
        #endregion PrimaryKey
        #endregion Properties

        #region Persisted Properties
        #region ValueUnitDesriptionID
		[PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual int ValueUnitDesriptionID 
        {
            get { return this._valueUnitDesriptionID; }
            set
            {
                if (value != this._valueUnitDesriptionID)
                {
                    this.raiseBeforePropertyChanged("ValueUnitDesriptionID");
                    this._valueUnitDesriptionID = value;
                    this.propertyChanged("ValueUnitDesriptionID");
                }
            }
        }
		
        private int _valueUnitDesriptionID;
        #endregion ValueUnitDesriptionID

        #region ValueFrom
		[Persist(FieldLength = 0, Nullable=false)]
        public virtual int ValueFrom 
        {
            get { return this._valueFrom; }
            set
            {
                if (value != this._valueFrom)
                {
                    this.raiseBeforePropertyChanged("ValueFrom");
                    this._valueFrom = value;
                    this.propertyChanged("ValueFrom");
                }
            }
        }
		
        private int _valueFrom;
        #endregion ValueFrom

        #region ValueTo
		[Persist(FieldLength = 0, Nullable=false)]
        public virtual int ValueTo 
        {
            get { return this._valueTo; }
            set
            {
                if (value != this._valueTo)
                {
                    this.raiseBeforePropertyChanged("ValueTo");
                    this._valueTo = value;
                    this.propertyChanged("ValueTo");
                }
            }
        }
		
        private int _valueTo;
        #endregion ValueTo

        #region Name
		[Persist(FieldLength = 50, Nullable=false)]
        public virtual string Name 
        {
            get { return this._name; }
            set
            {
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
								"Name"));
				if (value != null && value.Length > 50) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
								"Name", 50));
                if (value != this._name)
                {
                    this.raiseBeforePropertyChanged("Name");
                    this._name = value;
                    this.propertyChanged("Name");
                }
            }
        }
		
        private string _name;
        #endregion Name

        #region Color
		[Persist(FieldLength = 0, Nullable=false)]
        public virtual int Color 
        {
            get { return this._color; }
            set
            {
                if (value != this._color)
                {
                    this.raiseBeforePropertyChanged("Color");
                    this._color = value;
                    this.propertyChanged("Color");
                }
            }
        }
		
        private int _color;
        #endregion Color
        #endregion Persisted Properties

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			ValueUnitDescriptionEntityBase ValueUnitDescriptionEntityBase = (ValueUnitDescriptionEntityBase)abstractBusinessObject;
			#region Properties
                this._valueUnitDesriptionID = ValueUnitDescriptionEntityBase._valueUnitDesriptionID;
				this._valueFrom = ValueUnitDescriptionEntityBase._valueFrom;
				this._valueTo = ValueUnitDescriptionEntityBase._valueTo;
				this._name = ValueUnitDescriptionEntityBase._name;
				this._color = ValueUnitDescriptionEntityBase._color;
                this._objectState = ValueUnitDescriptionEntityBase._objectState;
			#endregion Properties
		}
        #endregion CopyFrom

        #region GetPropertyValue

        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "ValueUnitDesriptionID":
                    return ValueUnitDesriptionID;

                case "ValueFrom":
                    return ValueFrom;

                case "ValueTo":
                    return ValueTo;

                case "Name":
                    return Name;

                case "Color":
                    return Color;

                default:
                    return base.GetPropertyValue(propertyName);

            }
        }

        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ValueUnitDesriptionID":
                    ValueUnitDesriptionID = (int) value;
                    break;

                case "ValueFrom":
                    ValueFrom = (int) value;
                    break;

                case "ValueTo":
                    ValueTo = (int) value;
                    break;

                case "Name":
                    Name = (string) value;
                    break;

                case "Color":
                    Color = (int) value;
                    break;

                default:
                     base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        
        #endregion
    }
}
