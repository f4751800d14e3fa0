/*
 * Abstract base entity that holds the fifteen persisted values of the table named in
 * PersistToTable: four strings, six booleans, one nullable float and four nullable ints. The value
 * constructors write straight into the private fields. The public properties instead check the
 * string lengths given in each Persist attribute and fire a before-change and an after-change
 * notification, but only when the value really differs. GetPropertyValue and SetPropertyValue map
 * a property name string onto those same properties, and pass any unknown name to the base class.
 * CopyFrom bypasses the properties and copies every field plus the object state from another
 * instance.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects;

    namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base 
    {
	/// <summary>
	/// Referenzierung zwischen MLD-Software und Trainingstimer   
	/// </summary>
	        [Serializable]        
	[PersistToTable(
							  "",  "MLDErweiterung")]
        
	public abstract class MLDErweiterungEntityBase :
	               AbstractBusinessObject , 
           INotifyPropertyChanged

	{
        #region --- Attribute(fields) ---------------------------------------------------
        #region Attribute
		                                
						 
		/// <summary>
		/// Backing field for Videoexport; null is allowed, and the property setter rejects anything
		/// longer than 255 characters.
		/// </summary>
		private System.String  _videoexport;
							
		/// <summary>
		/// The six boolean fields are not nullable, so an entity built without the value
		/// constructors starts with all of them false.
		/// </summary>
		private System.Boolean    _wert1;
							
		private System.Boolean    _wert2;
							
		private System.Boolean    _wert3;
							
		private System.Boolean    _wert4;
							
		private System.Boolean    _wert5;
							
		private System.Boolean    _wert6;

						 
		/// <summary>
		/// Nullable float; null means no value, which matches the Persist attribute's Nullable =
		/// true on Speed.
		/// </summary>
		private System.Nullable<System.Single>  _speed;
							  
						 
		private System.Nullable<System.Int32>  _fPS;
							  
						 
		private System.Nullable<System.Int32>  _breite;
							  
						 
		private System.Nullable<System.Int32>  _höhe;
							
		private System.String  _sprungvideo;
							  
						 
		private System.Nullable<System.Int32>  _markerCount;
							
		private System.String  _versionsnummer;
							
		private System.String  _ländercode;
    #endregion Attribute
		
    #endregion Attribute (Fields)


        #region c'tors
        

		/// <summary>
		/// Leaves every field at its default: null for the strings and nullable numbers, false for
		/// the booleans.
		/// </summary>
		public MLDErweiterungEntityBase()
		{
		}
		
    
		public MLDErweiterungEntityBase(Database database) : base(database)
		{
		}

    
		/// <summary>
		/// Both arguments are passed to the base constructor unchanged; this class adds nothing to
		/// them.
		/// </summary>
		public MLDErweiterungEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}
	

    
		/// <summary>
		/// Hands the source entity to the base constructor; the body itself assigns none of this
		/// class's fifteen fields.
		/// </summary>
		public MLDErweiterungEntityBase (MLDErweiterungEntityBase _mLDErweiterung) : base (_mLDErweiterung)
		{
			EObjectState state = _objectState;
		}
		
    
		/// <summary>
		/// Assigns the fields directly rather than through the properties, so neither the length
		/// limits nor the change notifications run here. A 300-character videoexport is accepted by
		/// this constructor but would throw if set through Videoexport.
		/// </summary>
		public MLDErweiterungEntityBase(Database database, System.String videoexport, System.Boolean wert1, System.Boolean wert2, System.Boolean wert3, System.Boolean wert4, System.Boolean wert5, System.Boolean wert6, System.Nullable<System.Single> speed, System.Nullable<System.Int32> fPS, System.Nullable<System.Int32> breite, System.Nullable<System.Int32> höhe, System.String sprungvideo, System.Nullable<System.Int32> markerCount, System.String versionsnummer, System.String ländercode) : base(database)
		{
												_videoexport= videoexport;
																	_wert1= wert1;
																	_wert2= wert2;
																	_wert3= wert3;
																	_wert4= wert4;
																	_wert5= wert5;
																	_wert6= wert6;
																	_speed= speed;
																	_fPS= fPS;
																	_breite= breite;
																	_höhe= höhe;
																	_sprungvideo= sprungvideo;
																	_markerCount= markerCount;
																	_versionsnummer= versionsnummer;
																	_ländercode= ländercode;
																
		}

    
		/// <summary>
		/// Same direct field assignment as the constructor above, with the loadingFromDatabase flag
		/// also passed through to the base.
		/// </summary>
		public MLDErweiterungEntityBase(bool loadingFromDatabase, Database database, System.String videoexport, System.Boolean wert1, System.Boolean wert2, System.Boolean wert3, System.Boolean wert4, System.Boolean wert5, System.Boolean wert6, System.Nullable<System.Single> speed, System.Nullable<System.Int32> fPS, System.Nullable<System.Int32> breite, System.Nullable<System.Int32> höhe, System.String sprungvideo, System.Nullable<System.Int32> markerCount, System.String versionsnummer, System.String ländercode) : base(loadingFromDatabase, database)
		{
												_videoexport= videoexport;
																	_wert1= wert1;
																	_wert2= wert2;
																	_wert3= wert3;
																	_wert4= wert4;
																	_wert5= wert5;
																	_wert6= wert6;
																	_speed= speed;
																	_fPS= fPS;
																	_breite= breite;
																	_höhe= höhe;
																	_sprungvideo= sprungvideo;
																	_markerCount= markerCount;
																	_versionsnummer= versionsnummer;
																	_ländercode= ländercode;
																
		}
		
		/// <summary>
		/// Adds nothing beyond the base implementation; the same holds for initialize below.
		/// </summary>
		protected override void initializeNewObject() 
		{
			base.initializeNewObject();
        }

        protected override void initialize() 
		{
            base.initialize();
        }
        #endregion c'tors
        
        #region Properties
		/// <summary>
/// TypeSafe Access on the object ID
		/// </summary>
		public override object PrimaryKey
		{
            get
            {
            // Both the getter and the setter always throw PrimaryKeyPropertyNotAvailableException,
            // so generic code must not read or write PrimaryKey on this entity.
            throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
			}
			set
			{
            throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
			}
        }
		

		#region normal properties
			#region Videoexport
			/// <summary>
			/// Videoexport
			/// </summary>
			
			[Persist(FieldLength = 255 , Nullable = true) ]
            public virtual System.String Videoexport
			{
				get
				{
					return _videoexport;
				}
				set
				{		
					// The length check runs before anything changes, so a rejected value leaves
					// the field and the notifications untouched. With 255 characters the value is
					// accepted, with 256 a FieldLengthException is thrown, and null always passes.
					if (value != null &&
						value.Length > 255)
						throw new FieldLengthException( this , string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"] , "Videoexport" , 255));
					// String != compares contents, so assigning an equal string raises no
					// notifications.
					if (value != _videoexport)
					{
						// The before-notification fires while the field still holds the old value;
						// the assignment and then propertyChanged follow, and every setter keeps
						// this order.
						raiseBeforePropertyChanged("Videoexport");
								_videoexport = value;
						propertyChanged("Videoexport");
					}
				}
			}
			#endregion Videoexport
			#region Wert1
			/// <summary>
			/// Wert1
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert1
			{
				get
				{
					return _wert1;
				}
				set
				{		
					// Assigning the value the field already holds does nothing; only a real flip
					// between true and false raises both notifications.
					if (value != _wert1)
					{
						raiseBeforePropertyChanged("Wert1");
								_wert1 = value;
						propertyChanged("Wert1");
					}
				}
			}
			#endregion Wert1
			#region Wert2
			/// <summary>
			/// Wert2
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert2
			{
				get
				{
					return _wert2;
				}
				set
				{		
					if (value != _wert2)
					{
						raiseBeforePropertyChanged("Wert2");
								_wert2 = value;
						propertyChanged("Wert2");
					}
				}
			}
			#endregion Wert2
			#region Wert3
			/// <summary>
			/// Wert3
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert3
			{
				get
				{
					return _wert3;
				}
				set
				{		
					if (value != _wert3)
					{
						raiseBeforePropertyChanged("Wert3");
								_wert3 = value;
						propertyChanged("Wert3");
					}
				}
			}
			#endregion Wert3
			#region Wert4
			/// <summary>
			/// Wert4
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert4
			{
				get
				{
					return _wert4;
				}
				set
				{		
					if (value != _wert4)
					{
						raiseBeforePropertyChanged("Wert4");
								_wert4 = value;
						propertyChanged("Wert4");
					}
				}
			}
			#endregion Wert4
			#region Wert5
			/// <summary>
			/// Wert5
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert5
			{
				get
				{
					return _wert5;
				}
				set
				{		
					if (value != _wert5)
					{
						raiseBeforePropertyChanged("Wert5");
								_wert5 = value;
						propertyChanged("Wert5");
					}
				}
			}
			#endregion Wert5
			#region Wert6
			/// <summary>
			/// Wert6
			/// </summary>
			
			[Persist(FieldLength = 0 , Nullable = false) ]
            public virtual System.Boolean Wert6
			{
				get
				{
					return _wert6;
				}
				set
				{		
					if (value != _wert6)
					{
						raiseBeforePropertyChanged("Wert6");
								_wert6 = value;
						propertyChanged("Wert6");
					}
				}
			}
			#endregion Wert6
			#region Speed
			/// <summary>
			/// Speed
			/// </summary>
			
			[Persist(FieldLength = 0, Nullable = true)]
			public virtual System.Nullable<System.Single> Speed
			{
				get
				{
					return _speed;
				}
				set
				{

					// Nullable comparison treats null and null as equal but null and 0 as
					// different, so going from null to 0 counts as a change. Because NaN != NaN,
					// assigning NaN again still fires both notifications.
					if (value != _speed)  
					{
						raiseBeforePropertyChanged("Speed");
						_speed = value;
						propertyChanged("Speed");
					}
				}
			}
			#endregion Speed
			#region FPS
			/// <summary>
			/// FPS
			/// </summary>
			
			[Persist(FieldLength = 0, Nullable = true)]
			public virtual System.Nullable<System.Int32> FPS
			{
				get
				{
					return _fPS;
				}
				set
				{

					// Same lifted comparison as Speed: null to 0, or 0 to null, counts as a change
					// and notifies.
					if (value != _fPS)  
					{
						raiseBeforePropertyChanged("FPS");
						_fPS = value;
						propertyChanged("FPS");
					}
				}
			}
			#endregion FPS
			#region Breite
			/// <summary>
			/// Breite
			/// </summary>
			
			[Persist(FieldLength = 0, Nullable = true)]
			public virtual System.Nullable<System.Int32> Breite
			{
				get
				{
					return _breite;
				}
				set
				{

					if (value != _breite)  
					{
						raiseBeforePropertyChanged("Breite");
						_breite = value;
						propertyChanged("Breite");
					}
				}
			}
			#endregion Breite
			#region Höhe
			/// <summary>
			/// Höhe
			/// </summary>
			
			[Persist(FieldLength = 0, Nullable = true)]
			public virtual System.Nullable<System.Int32> Höhe
			{
				get
				{
					return _höhe;
				}
				set
				{

					if (value != _höhe)  
					{
						raiseBeforePropertyChanged("Höhe");
						_höhe = value;
						propertyChanged("Höhe");
					}
				}
			}
			#endregion Höhe
			#region Sprungvideo
			/// <summary>
			/// Sprungvideo
			/// </summary>
			
			[Persist(FieldLength = 255 , Nullable = true) ]
            public virtual System.String Sprungvideo
			{
				get
				{
					return _sprungvideo;
				}
				set
				{		
					// Same 255-character limit as Videoexport; the exception message names
					// "Sprungvideo" and 255.
					if (value != null &&
						value.Length > 255)
						throw new FieldLengthException( this , string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"] , "Sprungvideo" , 255));
					if (value != _sprungvideo)
					{
						raiseBeforePropertyChanged("Sprungvideo");
								_sprungvideo = value;
						propertyChanged("Sprungvideo");
					}
				}
			}
			#endregion Sprungvideo
			#region MarkerCount
			/// <summary>
			/// MarkerCount
			/// </summary>
			
			[Persist(FieldLength = 0, Nullable = true)]
			public virtual System.Nullable<System.Int32> MarkerCount
			{
				get
				{
					return _markerCount;
				}
				set
				{

					if (value != _markerCount)  
					{
						raiseBeforePropertyChanged("MarkerCount");
						_markerCount = value;
						propertyChanged("MarkerCount");
					}
				}
			}
			#endregion MarkerCount
			#region Versionsnummer
			/// <summary>
			/// Versionsnummer
			/// </summary>
			
			[Persist(FieldLength = 50 , Nullable = true) ]
            public virtual System.String Versionsnummer
			{
				get
				{
					return _versionsnummer;
				}
				set
				{		
					// Limit here is 50 characters: a 50-character string is accepted and a
					// 51-character one throws FieldLengthException.
					if (value != null &&
						value.Length > 50)
						throw new FieldLengthException( this , string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"] , "Versionsnummer" , 50));
					if (value != _versionsnummer)
					{
						raiseBeforePropertyChanged("Versionsnummer");
								_versionsnummer = value;
						propertyChanged("Versionsnummer");
					}
				}
			}
			#endregion Versionsnummer
			#region Ländercode
			/// <summary>
			/// Ländercode
			/// </summary>
			
			[Persist(FieldLength = 50 , Nullable = true) ]
            public virtual System.String Ländercode
			{
				get
				{
					return _ländercode;
				}
				set
				{		
					// Same 50-character limit as Versionsnummer, checked before the equality test.
					if (value != null &&
						value.Length > 50)
						throw new FieldLengthException( this , string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"] , "Ländercode" , 50));
					if (value != _ländercode)
					{
						raiseBeforePropertyChanged("Ländercode");
								_ländercode = value;
						propertyChanged("Ländercode");
					}
				}
			}
			#endregion Ländercode

		#endregion normal properties
		
		#region relation properties 
		#endregion relation properties

		#endregion Properties

        #region Methods
        
		public override void CopyFrom(AbstractObject   abstractBusinessObject)
		{
            
			// A source that is not an MLDErweiterungEntityBase makes this cast throw
			// InvalidCastException. A null source casts to null and then fails at the first field
			// access.
			MLDErweiterungEntityBase o = (MLDErweiterungEntityBase) abstractBusinessObject;
			
			#region attributes
            
			// Copies fields directly, so no length checks run and no change notifications fire on
			// the target.
			this._videoexport = o._videoexport;
            			
			this._wert1 = o._wert1;
            			
			this._wert2 = o._wert2;
            			
			this._wert3 = o._wert3;
            			
			this._wert4 = o._wert4;
            			
			this._wert5 = o._wert5;
            			
			this._wert6 = o._wert6;
            			
			this._speed = o._speed;
            			
			this._fPS = o._fPS;
            			
			this._breite = o._breite;
            			
			this._höhe = o._höhe;
            			
			this._sprungvideo = o._sprungvideo;
            			
			this._markerCount = o._markerCount;
            			
			this._versionsnummer = o._versionsnummer;
            			
			this._ländercode = o._ländercode;
            			
			#endregion attributes
			
			#region relations
			#endregion relations
			
			// Copied last, so the target also takes on the source's object state instead of
			// keeping its own.
			this._objectState = o._objectState;	
		}

		#region property access
        /// <summary>
        /// Matches exact, case-sensitive names, including the umlauts in "Höhe" and "Ländercode",
        /// so a spelling such as "Hoehe" falls through to the base. Boolean and nullable values
        /// come back boxed, and a null nullable value is returned as null.
        /// </summary>
        public override Object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
				case "Videoexport":
					return Videoexport;
                
				case "Wert1":
					return Wert1;
                
				case "Wert2":
					return Wert2;
                
				case "Wert3":
					return Wert3;
                
				case "Wert4":
					return Wert4;
                
				case "Wert5":
					return Wert5;
                
				case "Wert6":
					return Wert6;
                
				case "Speed":
					return Speed;
                
				case "FPS":
					return FPS;
                
				case "Breite":
					return Breite;
                
				case "Höhe":
					return Höhe;
                
				case "Sprungvideo":
					return Sprungvideo;
                
				case "MarkerCount":
					return MarkerCount;
                
				case "Versionsnummer":
					return Versionsnummer;
                
				case "Ländercode":
					return Ländercode;
                
                default:
                    // Any name not listed above is resolved by the base class.
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Writes through the properties, so the length limits and notifications apply. The casts
        /// must match exactly: a null for a Boolean property throws on unboxing, and
        /// SetPropertyValue("Speed", 1) throws InvalidCastException because a boxed int is not a
        /// float; null is fine for the nullable properties.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
				case "Videoexport":
					Videoexport = (System.String) value;
					break;
				case "Wert1":
					Wert1 = (System.Boolean) value;
					break;
				case "Wert2":
					Wert2 = (System.Boolean) value;
					break;
				case "Wert3":
					Wert3 = (System.Boolean) value;
					break;
				case "Wert4":
					Wert4 = (System.Boolean) value;
					break;
				case "Wert5":
					Wert5 = (System.Boolean) value;
					break;
				case "Wert6":
					Wert6 = (System.Boolean) value;
					break;
				case "Speed":
					Speed = (System.Nullable<System.Single>) value;
					break;
				case "FPS":
					FPS = (System.Nullable<System.Int32>) value;
					break;
				case "Breite":
					Breite = (System.Nullable<System.Int32>) value;
					break;
				case "Höhe":
					Höhe = (System.Nullable<System.Int32>) value;
					break;
				case "Sprungvideo":
					Sprungvideo = (System.String) value;
					break;
				case "MarkerCount":
					MarkerCount = (System.Nullable<System.Int32>) value;
					break;
				case "Versionsnummer":
					Versionsnummer = (System.String) value;
					break;
				case "Ländercode":
					Ländercode = (System.String) value;
					break;
                default:
                    // Names this class does not know are handed to the base setter.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

		#endregion property access
        #endregion methods
    }
}
