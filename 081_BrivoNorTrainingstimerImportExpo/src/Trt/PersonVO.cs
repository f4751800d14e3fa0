/*
 * Holds one person's data as a serializable value object that moves persons out of the database
 * and back in. On export, the entity overload of CopyFrom fills the fields from a PersonEntity.
 * When asked, it also attaches country, gender and place objects, shared through the
 * ExportConfiguration cache so each related record is built once. On import, Import first imports
 * any attached related objects and writes their keys into this object's foreign-key fields through
 * SetPropertyValue. It then hands the person to base.Import and makes sure a person-subgroup link
 * row exists. UpdateAbstractBusinessObject and ToAbstractBusinessObject push the values the other
 * way, into an existing or a new PersonEntity, while Equals compares two instances field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	/// <summary>
	/// IsReference makes the data contract serializer keep object identity, so a CountryVO shared
	/// by several persons is written once and referred to elsewhere rather than duplicated in the
	/// output.
	/// </summary>
	[DataContract(IsReference=true)]
	public class PersonVO : CalendarResourceVO
	{
		/// <summary>
		/// The backing fields are protected and are read directly on another instance by CopyFrom
		/// and Equals, bypassing the properties; the nullable ones use null for a missing value,
		/// while _personID defaults to Guid.Empty until set.
		/// </summary>
		protected Guid _personID;
		protected int? _genderID;
		protected Guid? _placeID;
		protected Guid? _countryID;
		protected string _lastName;
		protected string _firstName;
		protected DateTime? _birthday;
		protected string _street;
		protected string _email;
		protected string _description;
		protected int? _comparisonSquad;
		protected string _domSite;
		protected decimal? _size;
		protected int? _heartRateMax;
		/// <summary>
		/// When this holds a value, Import makes sure a PersonSubGroupEntity row linking _personID
		/// to it exists after the person itself is imported.
		/// </summary>
		protected Guid? _subGroupID;
		
		#region Default Constructor

		/// <summary>
		/// Leaves every field at its default; the two lists are created lazily by their getters,
		/// and the related objects stay null until set.
		/// </summary>
		public PersonVO()
			{}
			
		#endregion
		
		/// <summary>
		/// Returns the shared PersonDAC instance, so code holding the object only as its base type
		/// can reach the person data-access object.
		/// </summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC() 
		{
			return BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance;
		}
		
		#region Public Properties

		[DataMember]
		public Guid PersonID
		{
			get{ return _personID; }
			set{ _personID = value;	}
		}
		[DataMember]
		public int? GenderID
		{
			get{ return _genderID; }
			set{ _genderID = value;	}
		}
		[DataMember]
		public Guid? PlaceID
		{
			get{ return _placeID; }
			set{ _placeID = value;	}
		}
		[DataMember]
		public Guid? CountryID
		{
			get{ return _countryID; }
			set{ _countryID = value;	}
		}
		[DataMember]
		public string LastName
		{
			get{ return _lastName; }
			set{ _lastName = value;	}
		}
		[DataMember]
		public string FirstName
		{
			get{ return _firstName; }
			set{ _firstName = value;	}
		}
		[DataMember]
		public DateTime? Birthday
		{
			get{ return _birthday; }
			set{ _birthday = value;	}
		}
		[DataMember]
		public string Street
		{
			get{ return _street; }
			set{ _street = value;	}
		}
		[DataMember]
		public string Email
		{
			get{ return _email; }
			set{ _email = value;	}
		}
		[DataMember]
		public string Description
		{
			get{ return _description; }
			set{ _description = value;	}
		}
		[DataMember]
		public int? ComparisonSquad
		{
			get{ return _comparisonSquad; }
			set{ _comparisonSquad = value;	}
		}
		[DataMember]
		public string DomSite
		{
			get{ return _domSite; }
			set{ _domSite = value;	}
		}
		[DataMember]
		public decimal? Size
		{
			get{ return _size; }
			set{ _size = value;	}
		}
		[DataMember]
		public int? HeartRateMax
		{
			get{ return _heartRateMax; }
			set{ _heartRateMax = value;	}
		}
		/// <summary>
		/// Picture and the audit properties below wrap fields declared in a base class, not in the
		/// field block above.
		/// </summary>
		[DataMember]
		public byte[] Picture
		{
			get{ return _picture; }
			set{ _picture = value;	}
		}
		[DataMember]
		public bool ObjectIsDeleted
		{
			get{ return _objectIsDeleted; }
			set{ _objectIsDeleted = value;	}
		}
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			get{ return _objectCreatedDateTime; }
			set{ _objectCreatedDateTime = value;	}
		}
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			get{ return _objectCreatedUserID; }
			set{ _objectCreatedUserID = value;	}
		}
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			get{ return _objectChangedDateTime; }
			set{ _objectChangedDateTime = value;	}
		}
		[DataMember]
		public Guid ObjectChangedUserID
		{
			get{ return _objectChangedUserID; }
			set{ _objectChangedUserID = value;	}
		}
		[DataMember]
		public Guid? SubGroupID
		{
			get{ return _subGroupID; }
			set{ _subGroupID = value;	}
		}

		#endregion
		
		#region lstObj Lists

		/// <summary>
		/// The getter never returns null: on the first read of a null field it creates and keeps an
		/// empty list, and a null stored through the setter is replaced the same way on the next
		/// read. The data contract serializer does not run constructors, so this also covers
		/// instances it creates.
		/// </summary>
		private List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExposureParameterVO> _ExposureParameterLstObj;
		[DataMember]
		public List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExposureParameterVO> ExposureParameterLstObj
		{
			get
			{
				if (_ExposureParameterLstObj == null)
				{
					_ExposureParameterLstObj = new List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExposureParameterVO>();
				}
				
				return _ExposureParameterLstObj;
			}
			set
			{
				_ExposureParameterLstObj = value;
			}
		}

		/// <summary>
		/// Same lazy creation as the exposure-parameter list; Equals reads both lists through their
		/// getters, so comparing two fresh instances creates empty lists on each.
		/// </summary>
		private List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.PersonSubGroupVO> _PersonSubGroupLstObj;
		[DataMember]
		public List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.PersonSubGroupVO> PersonSubGroupLstObj
		{
			get
			{
				if (_PersonSubGroupLstObj == null)
				{
					_PersonSubGroupLstObj = new List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.PersonSubGroupVO>();
				}
				
				return _PersonSubGroupLstObj;
			}
			set
			{
				_PersonSubGroupLstObj = value;
			}
		}


		#endregion
			
		#region Object Properties
		/// <summary>
		/// Set by the export CopyFrom only when depending objects are included; Import reads it to
		/// import the country before the person and take over its CountryID.
		/// </summary>
		private CountryVO _CountryObj;
		[DataMember]
		public CountryVO CountryObj
		{
			get{ return _CountryObj; }
			set{ _CountryObj = value; }
		}
		
		private GenderVO _GenderObj;
		[DataMember]
		public GenderVO GenderObj
		{
			get{ return _GenderObj; }
			set{ _GenderObj = value; }
		}
		
		private PlaceVO _PlaceObj;
		[DataMember]
		public PlaceVO PlaceObj
		{
			get{ return _PlaceObj; }
			set{ _PlaceObj = value; }
		}
		
		/// <summary>
		/// When set, Import imports the subgroup first and copies its SubGroupID into this object
		/// before the person is imported.
		/// </summary>
		private SubGroupVO _SubGroupObj;
		[DataMember]
		public SubGroupVO SubGroupObj
		{
			get{ return _SubGroupObj; }
			set{ _SubGroupObj = value; }
		}
		#endregion

		#region Methodes

		/// <summary>
		/// Calls the base copy first, then casts; passing any other VO type throws
		/// InvalidCastException. Only scalar fields are taken, including the calendar-resource and
		/// audit fields held by the base class. The lists and the Country, Gender, Place and
		/// SubGroup objects of this instance keep their old values. Strings and the Picture byte
		/// array are copied by reference, so both objects then share the same array.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			
			PersonVO source = (PersonVO)abstractObj;
			
			this._personID = source._personID; 
			
			this._genderID = source._genderID; 
			
			this._placeID = source._placeID; 
			
			this._countryID = source._countryID; 
			
			this._lastName = source._lastName; 
			
			this._firstName = source._firstName; 
			
			this._birthday = source._birthday; 
			
			this._street = source._street; 
			
			this._email = source._email; 
			
			this._description = source._description; 
			
			this._comparisonSquad = source._comparisonSquad; 
			
			this._domSite = source._domSite; 
			
			this._size = source._size; 
			
			this._heartRateMax = source._heartRateMax; 
			
			this._picture = source._picture; 
			
			this._objectIsDeleted = source._objectIsDeleted; 
			
			this._objectCreatedDateTime = source._objectCreatedDateTime; 
			
			this._objectCreatedUserID = source._objectCreatedUserID; 
			
			this._objectChangedDateTime = source._objectChangedDateTime; 
			
			this._objectChangedUserID = source._objectChangedUserID; 
			
			this._subGroupID = source._subGroupID; 
			
			// The remaining assignments write base-class fields directly, so they need the fields
			// to stay accessible to this subclass.
			this._calendarResourceID = source._calendarResourceID; 
			
			this._resourceTypeID = source._resourceTypeID; 
			
			this._lastUsedDateTime = source._lastUsedDateTime; 
			
			this._favorizedDateTime = source._favorizedDateTime; 
			
			this._cfgMenuActionID = source._cfgMenuActionID; 
			
			this._actionName = source._actionName; 
			
			this._parameter = source._parameter; 
			
			this._title = source._title; 
			
			this._picture = source._picture; 
			
			this._objectIsDeleted = source._objectIsDeleted; 
			
			this._objectCreatedDateTime = source._objectCreatedDateTime; 
			
			this._objectCreatedUserID = source._objectCreatedUserID; 
			
			this._objectChangedDateTime = source._objectChangedDateTime; 
			
			this._objectChangedUserID = source._objectChangedUserID; 
		}
		
		/// <summary>
		/// Export path: the base part is filled first, then abstractBusinessObjectObj is cast to
		/// PersonEntity, which throws InvalidCastException for other entity types. The scalar
		/// values are read through the entity's properties. With includeDependingObjects false,
		/// only the key fields such as CountryID travel, and the object properties keep whatever
		/// they held before, which is null on a new instance.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			
			BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity source = (BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity)abstractBusinessObjectObj;
			
			_personID = source.PersonID; 
			
			_genderID = source.GenderID; 
			
			_placeID = source.PlaceID; 
			
			_countryID = source.CountryID; 
			
			_lastName = source.LastName; 
			
			_firstName = source.FirstName; 
			
			_birthday = source.Birthday; 
			
			_street = source.Street; 
			
			_email = source.Email; 
			
			_description = source.Description; 
			
			_comparisonSquad = source.ComparisonSquad; 
			
			_domSite = source.DomSite; 
			
			_size = source.Size; 
			
			_heartRateMax = source.HeartRateMax; 
			
			_picture = source.Picture; 
			
			_objectIsDeleted = source.ObjectIsDeleted; 
			
			_objectCreatedDateTime = source.ObjectCreatedDateTime; 
			
			_objectCreatedUserID = source.ObjectCreatedUserID; 
			
			_objectChangedDateTime = source.ObjectChangedDateTime; 
			
			_objectChangedUserID = source.ObjectChangedUserID; 
			
			
			_calendarResourceID = source.CalendarResourceID; 
			
			_resourceTypeID = source.ResourceTypeID; 
			
			
			
			_cfgMenuActionID = source.CfgMenuActionID; 
			
			_actionName = source.ActionName; 
			
			_parameter = source.Parameter; 
			
			_title = source.Title; 
			
			_picture = source.Picture; 
			
			_objectIsDeleted = source.ObjectIsDeleted; 
			
			_objectCreatedDateTime = source.ObjectCreatedDateTime; 
			
			_objectCreatedUserID = source.ObjectCreatedUserID; 
			
			_objectChangedDateTime = source.ObjectChangedDateTime; 
			
			_objectChangedUserID = source.ObjectChangedUserID; 

			// Each related object is looked up in exportConfiguration by its VO type and the
			// entity's primary key before a new one is built. For example, when two exported
			// persons share one country, the first call misses, builds a CountryVO, fills it and
			// registers it. The second call finds that same instance and assigns it, so both
			// persons reference one CountryVO.
			if (includeDependingObjects)
			{
				if (source.CountryObj != null)
				{
					Type genericTypeForIndex = typeof(CountryVO);
					
					AbstractVO CountryObjVO = exportConfiguration.GetExportedValueObject(genericTypeForIndex, source.CountryObj.PrimaryKey);
					
					if (CountryObjVO == null) 
					{
						CountryObjVO = new CountryVO();

						// The same includeDependingObjects flag is passed down, so the country's
						// own related objects are exported only when the person's are.
						CountryObjVO.CopyFrom(exportConfiguration, source.CountryObj, includeDependingObjects);
						
						exportConfiguration.AddExportedValueObject(genericTypeForIndex, source.CountryObj.PrimaryKey, CountryObjVO);
					}
					
					CountryObj = (CountryVO)CountryObjVO;
				}
				
				// Gender follows the same look-up, build, register and assign steps as the
				// country, keyed by typeof(GenderVO) and the gender's primary key.
				if (source.GenderObj != null)
				{
					Type genericTypeForIndex = typeof(GenderVO);
					
					AbstractVO GenderObjVO = exportConfiguration.GetExportedValueObject(genericTypeForIndex, source.GenderObj.PrimaryKey);
					
					if (GenderObjVO == null) 
					{
						GenderObjVO = new GenderVO();

						GenderObjVO.CopyFrom(exportConfiguration, source.GenderObj, includeDependingObjects);
						
						exportConfiguration.AddExportedValueObject(genericTypeForIndex, source.GenderObj.PrimaryKey, GenderObjVO);
					}
					
					GenderObj = (GenderVO)GenderObjVO;
				}
				
				// Place follows the same steps again, keyed by typeof(PlaceVO); nothing in this
				// block sets SubGroupObj.
				if (source.PlaceObj != null)
				{
					Type genericTypeForIndex = typeof(PlaceVO);
					
					AbstractVO PlaceObjVO = exportConfiguration.GetExportedValueObject(genericTypeForIndex, source.PlaceObj.PrimaryKey);
					
					if (PlaceObjVO == null) 
					{
						PlaceObjVO = new PlaceVO();

						PlaceObjVO.CopyFrom(exportConfiguration, source.PlaceObj, includeDependingObjects);
						
						exportConfiguration.AddExportedValueObject(genericTypeForIndex, source.PlaceObj.PrimaryKey, PlaceObjVO);
					}
					
					PlaceObj = (PlaceVO)PlaceObjVO;
				}
				
			}
		}
		
		/// <summary>
		/// Writes every field into the given PersonEntity and reports whether any value differed.
		/// Each comparison runs before its assignment, because comparing afterwards would always
		/// find the values equal. The result starts from the base class's answer and is OR-ed field
		/// by field, so one difference keeps it true. For example, if only Email differs, isUpdated
		/// turns true at the Email step and stays true to the end. Assignments happen even for
		/// equal values.
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool isUpdated = base.UpdateAbstractBusinessObject(businessObject);
			
			BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity source = (BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity)businessObject;
			
			isUpdated |= !AbstractVO.objectsEqual(source.PersonID, _personID);
			source.PersonID = _personID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.GenderID, _genderID);
			source.GenderID = _genderID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.PlaceID, _placeID);
			source.PlaceID = _placeID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.CountryID, _countryID);
			source.CountryID = _countryID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.LastName, _lastName);
			source.LastName = _lastName; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.FirstName, _firstName);
			source.FirstName = _firstName; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Birthday, _birthday);
			source.Birthday = _birthday; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Street, _street);
			source.Street = _street; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Email, _email);
			source.Email = _email; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Description, _description);
			source.Description = _description; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ComparisonSquad, _comparisonSquad);
			source.ComparisonSquad = _comparisonSquad; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.DomSite, _domSite);
			source.DomSite = _domSite; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Size, _size);
			source.Size = _size; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.HeartRateMax, _heartRateMax);
			source.HeartRateMax = _heartRateMax; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Picture, _picture);
			source.Picture = _picture; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectIsDeleted, _objectIsDeleted);
			source.ObjectIsDeleted = _objectIsDeleted; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectCreatedDateTime, _objectCreatedDateTime);
			source.ObjectCreatedDateTime = _objectCreatedDateTime; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectCreatedUserID, _objectCreatedUserID);
			source.ObjectCreatedUserID = _objectCreatedUserID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectChangedDateTime, _objectChangedDateTime);
			source.ObjectChangedDateTime = _objectChangedDateTime; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectChangedUserID, _objectChangedUserID);
			source.ObjectChangedUserID = _objectChangedUserID; 
			
			
			// The calendar-resource and audit values are compared and written through the entity's
			// properties in the same way as the person's own fields.
			isUpdated |= !AbstractVO.objectsEqual(source.CalendarResourceID, _calendarResourceID);
			source.CalendarResourceID = _calendarResourceID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ResourceTypeID, _resourceTypeID);
			source.ResourceTypeID = _resourceTypeID; 
			
			
			
			isUpdated |= !AbstractVO.objectsEqual(source.CfgMenuActionID, _cfgMenuActionID);
			source.CfgMenuActionID = _cfgMenuActionID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ActionName, _actionName);
			source.ActionName = _actionName; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Parameter, _parameter);
			source.Parameter = _parameter; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Title, _title);
			source.Title = _title; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.Picture, _picture);
			source.Picture = _picture; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectIsDeleted, _objectIsDeleted);
			source.ObjectIsDeleted = _objectIsDeleted; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectCreatedDateTime, _objectCreatedDateTime);
			source.ObjectCreatedDateTime = _objectCreatedDateTime; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectCreatedUserID, _objectCreatedUserID);
			source.ObjectCreatedUserID = _objectCreatedUserID; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectChangedDateTime, _objectChangedDateTime);
			source.ObjectChangedDateTime = _objectChangedDateTime; 
			
			isUpdated |= !AbstractVO.objectsEqual(source.ObjectChangedUserID, _objectChangedUserID);
			source.ObjectChangedUserID = _objectChangedUserID; 

			return(isUpdated);
		}

		/// <summary>
		/// When ImportDependingObjects is set, each attached related object is imported first. Its
		/// key is then read from the returned business object and written into the matching ID
		/// field of this object. This happens before base.Import runs, so the key fields already
		/// hold the returned values when the person is imported. If a nested Import returns null,
		/// the exported key stays unchanged.
		/// </summary>
		public override AbstractBusinessObject Import(BrivoNor.Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if (importConfigurationObj.ImportDependingObjects)
			{
				if (this.CountryObj != null)
				{
					// Each nested call writes wasImported, but base.Import assigns it again below,
					// so the caller only ever sees the result for the person itself.
					BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj = this.CountryObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (abstractBusinessObjectObj != null)
					{
						// GetPropertyValue returns a boxed Guid or null, and SetPropertyValue
						// unboxes it as Guid?, which accepts both.
						this.SetPropertyValue("CountryID", abstractBusinessObjectObj.GetPropertyValue("CountryID"));
					}
				}
				
				if (this.GenderObj != null)
				{
					BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj = this.GenderObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (abstractBusinessObjectObj != null)
					{
						this.SetPropertyValue("GenderID", abstractBusinessObjectObj.GetPropertyValue("GenderID"));
					}
				}
				
				if (this.PlaceObj != null)
				{
					BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj = this.PlaceObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (abstractBusinessObjectObj != null)
					{
						this.SetPropertyValue("PlaceID", abstractBusinessObjectObj.GetPropertyValue("PlaceID"));
					}
				}
				
				if (this.SubGroupObj != null)
				{
					BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj = this.SubGroupObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (abstractBusinessObjectObj != null)
					{
						this.SetPropertyValue("SubGroupID", abstractBusinessObjectObj.GetPropertyValue("SubGroupID"));
					}
				}
			}

			// The subgroup link step runs whatever ImportDependingObjects and wasImported say. It
			// uses this object's _personID and _subGroupID, and it saves a new link only when
			// FindByPersonAndSubgroupUnique finds none, so repeating the import does not add a
			// second row for the same pair.
			BrivoNor.Businessobjects.AbstractBusinessObject person = base.Import(dbSession, importConfigurationObj, out wasImported);
			// der Athlet in seiner Subgruppe (sein Knoten im Baum unter dem der Subgruppe)
			if (_subGroupID.HasValue && PersonSubGroupDAC.Instance.FindByPersonAndSubgroupUnique(_personID, _subGroupID.Value) == null)
				new PersonSubGroupEntity(dbSession) { PersonID = _personID, SubGroupID = _subGroupID.Value }.Save();
			// Returns the object produced by base.Import, not the link entity saved just above.
			return person;
		}
		
		/// <summary>
		/// Matches exact, case-sensitive names, and anything not listed, such as Picture or the
		/// audit fields, goes to the base class. Values come back boxed, so a null nullable such as
		/// an unset CountryID is returned as a null reference.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				// Public properties
				case "PersonID": return PersonID;
				case "GenderID": return GenderID;
				case "PlaceID": return PlaceID;
				case "CountryID": return CountryID;
				case "LastName": return LastName;
				case "FirstName": return FirstName;
				case "Birthday": return Birthday;
				case "Street": return Street;
				case "Email": return Email;
				case "Description": return Description;
				case "ComparisonSquad": return ComparisonSquad;
				case "DomSite": return DomSite;
				case "Size": return Size;
				case "HeartRateMax": return HeartRateMax;
				case "SubGroupID": return SubGroupID;
				case "CalendarResourceID": return CalendarResourceID;
				case "ResourceTypeID": return ResourceTypeID;
				case "LastUsedDateTime": return LastUsedDateTime;
				case "FavorizedDateTime": return FavorizedDateTime;
				case "CfgMenuActionID": return CfgMenuActionID;
				case "ActionName": return ActionName;
				case "Parameter": return Parameter;
				case "Title": return Title;

				// Object properties
				case "CountryObj": return CountryObj;
				case "GenderObj": return GenderObj;
				case "PlaceObj": return PlaceObj;
				case "SubGroupObj": return SubGroupObj;
			}
			
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Each case unboxes value to the exact property type. A boxed value of another type, for
		/// example a long for GenderID, throws InvalidCastException. A null for a non-nullable
		/// property such as PersonID or ResourceTypeID throws NullReferenceException. Names not
		/// listed go to the base class.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				// Public properties
				case "PersonID": this.PersonID = (Guid)value; return;
				case "GenderID": this.GenderID = (int?)value; return;
				case "PlaceID": this.PlaceID = (Guid?)value; return;
				case "CountryID": this.CountryID = (Guid?)value; return;
				case "LastName": this.LastName = (string)value; return;
				case "FirstName": this.FirstName = (string)value; return;
				case "Birthday": this.Birthday = (DateTime?)value; return;
				case "Street": this.Street = (string)value; return;
				case "Email": this.Email = (string)value; return;
				case "Description": this.Description = (string)value; return;
				case "ComparisonSquad": this.ComparisonSquad = (int?)value; return;
				case "DomSite": this.DomSite = (string)value; return;
				case "Size": this.Size = (decimal?)value; return;
				case "HeartRateMax": this.HeartRateMax = (int?)value; return;
				case "SubGroupID": this.SubGroupID = (Guid?)value; return;
				case "CalendarResourceID": this.CalendarResourceID = (Guid)value; return;
				case "ResourceTypeID": this.ResourceTypeID = (int)value; return;
				case "LastUsedDateTime": this.LastUsedDateTime = (DateTime?)value; return;
				case "FavorizedDateTime": this.FavorizedDateTime = (DateTime?)value; return;
				case "CfgMenuActionID": this.CfgMenuActionID = (Guid)value; return;
				case "ActionName": this.ActionName = (string)value; return;
				case "Parameter": this.Parameter = (string)value; return;
				case "Title": this.Title = (string)value; return;
			}

			base.SetPropertyValue(propertyName, value);
		}

		/// <summary>
		/// Builds a new PersonEntity bound to dbSession from this object's scalar values; the
		/// related objects and lists are not carried over.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			PersonEntity source = new BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity(dbSession);

			// UndoChanges is called before any value is written, so it acts on the freshly created
			// entity; moving it below the assignments would run it on the copied values instead.
			source.UndoChanges();
			
			source.PersonID = this.PersonID; 
			
			source.GenderID = this.GenderID; 
			
			source.PlaceID = this.PlaceID; 
			
			source.CountryID = this.CountryID; 
			
			source.LastName = this.LastName; 
			
			source.FirstName = this.FirstName; 
			
			source.Birthday = this.Birthday; 
			
			source.Street = this.Street; 
			
			source.Email = this.Email; 
			
			source.Description = this.Description; 
			
			source.ComparisonSquad = this.ComparisonSquad; 
			
			source.DomSite = this.DomSite; 
			
			source.Size = this.Size; 
			
			source.HeartRateMax = this.HeartRateMax; 
			
			source.Picture = this.Picture; 
			
			source.ObjectIsDeleted = this.ObjectIsDeleted; 
			
			source.ObjectCreatedDateTime = this.ObjectCreatedDateTime; 
			
			source.ObjectCreatedUserID = this.ObjectCreatedUserID; 
			
			source.ObjectChangedDateTime = this.ObjectChangedDateTime; 
			
			source.ObjectChangedUserID = this.ObjectChangedUserID; 
			
			
			source.CalendarResourceID = this.CalendarResourceID; 
			
			source.ResourceTypeID = this.ResourceTypeID; 
			
			
			
			source.CfgMenuActionID = this.CfgMenuActionID; 
			
			source.ActionName = this.ActionName; 
			
			source.Parameter = this.Parameter; 
			
			source.Title = this.Title; 
			
			source.Picture = this.Picture; 
			
			source.ObjectIsDeleted = this.ObjectIsDeleted; 
			
			source.ObjectCreatedDateTime = this.ObjectCreatedDateTime; 
			
			source.ObjectCreatedUserID = this.ObjectCreatedUserID; 
			
			source.ObjectChangedDateTime = this.ObjectChangedDateTime; 
			
			source.ObjectChangedUserID = this.ObjectChangedUserID; 
			
			return source;
		}

		/// <summary>
		/// Returns false at the first difference, starting with a type check, so a null or a
		/// non-PersonVO argument gives false. The string comparisons compare contents, and two null
		/// nullables count as equal while one null against a value does not. Picture and the audit
		/// fields are not compared in this method.
		/// </summary>
		public override bool Equals(object obj)
		{
			PersonVO compareObj = obj as PersonVO;
			
			if (compareObj == null)
			{
				return(false);
			}
				
			if (_personID != compareObj._personID)
			{
				return(false);
			}
				
			if (_genderID != compareObj._genderID)
			{
				return(false);
			}
				
			if (_placeID != compareObj._placeID)
			{
				return(false);
			}
				
			if (_countryID != compareObj._countryID)
			{
				return(false);
			}
				
			if (_lastName != compareObj._lastName)
			{
				return(false);
			}
				
			if (_firstName != compareObj._firstName)
			{
				return(false);
			}
				
			if (_birthday != compareObj._birthday)
			{
				return(false);
			}
				
			if (_street != compareObj._street)
			{
				return(false);
			}
				
			if (_email != compareObj._email)
			{
				return(false);
			}
				
			if (_description != compareObj._description)
			{
				return(false);
			}
				
			if (_comparisonSquad != compareObj._comparisonSquad)
			{
				return(false);
			}
				
			if (_domSite != compareObj._domSite)
			{
				return(false);
			}
				
			if (_size != compareObj._size)
			{
				return(false);
			}
				
			if (_heartRateMax != compareObj._heartRateMax)
			{
				return(false);
			}
				
			if (_subGroupID != compareObj._subGroupID)
			{
				return(false);
			}
				
			if (_calendarResourceID != compareObj._calendarResourceID)
			{
				return(false);
			}
				
			if (_resourceTypeID != compareObj._resourceTypeID)
			{
				return(false);
			}
				
			if (_lastUsedDateTime != compareObj._lastUsedDateTime)
			{
				return(false);
			}
				
			if (_favorizedDateTime != compareObj._favorizedDateTime)
			{
				return(false);
			}
				
			if (_cfgMenuActionID != compareObj._cfgMenuActionID)
			{
				return(false);
			}
				
			if (_actionName != compareObj._actionName)
			{
				return(false);
			}
				
			if (_parameter != compareObj._parameter)
			{
				return(false);
			}
				
			if (_title != compareObj._title)
			{
				return(false);
			}
				
			// A related object counts as different when it is null on this side only, or when its
			// own Equals rejects the other side's object.
			if (this.CountryObj == null && compareObj.CountryObj != null ||
				this.CountryObj != null && ! this.CountryObj.Equals(compareObj.CountryObj))
			{
				return(false);
			}
			if (this.GenderObj == null && compareObj.GenderObj != null ||
				this.GenderObj != null && ! this.GenderObj.Equals(compareObj.GenderObj))
			{
				return(false);
			}
			if (this.PlaceObj == null && compareObj.PlaceObj != null ||
				this.PlaceObj != null && ! this.PlaceObj.Equals(compareObj.PlaceObj))
			{
				return(false);
			}
			if (this.SubGroupObj == null && compareObj.SubGroupObj != null ||
				this.SubGroupObj != null && ! this.SubGroupObj.Equals(compareObj.SubGroupObj))
			{
				return(false);
			}
			
			// The lists must match element by element in order through SequenceEqual. For example,
			// [A, B] against [B, A] makes Equals return false even though both hold the same
			// items.
			if (this.ExposureParameterLstObj == null && compareObj.ExposureParameterLstObj != null ||
				this.ExposureParameterLstObj != null && (compareObj.ExposureParameterLstObj == null || 
				! this.ExposureParameterLstObj.SequenceEqual(	compareObj.ExposureParameterLstObj)))
			{
				return(false);
			}

			if (this.PersonSubGroupLstObj == null && compareObj.PersonSubGroupLstObj != null ||
				this.PersonSubGroupLstObj != null && (compareObj.PersonSubGroupLstObj == null || 
				! this.PersonSubGroupLstObj.SequenceEqual(	compareObj.PersonSubGroupLstObj)))
			{
				return(false);
			}

			// Only after every person-level check passes does the base class get the final say.
			return(base.Equals(obj));
		}
		#endregion
	}
}
