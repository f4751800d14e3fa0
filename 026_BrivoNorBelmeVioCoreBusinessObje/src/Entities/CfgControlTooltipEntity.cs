using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.DbHelper;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

#region Using directives

using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;

using System;

using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
#endregion

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
  #region CfgControlTooltipEntity

  /// <summary>
  /// Die Entität (OR-mapping) CfgControlTooltipEntity.
  /// Besteht eine Beziehung zu einer andern Entität so ist dieser zu implementieren.
  /// CfgControlTooltipEntity
  /// </summary>
  [Serializable]
  public partial class CfgControlTooltipEntity : BelmeVioBaseEntity
  {

		#region Defines

		#region Atributes
		#endregion

	  #endregion

		#region Constructors		



		/// <summary>
		/// Parameterless constructor. It uses no database connection, so one must be supplied
		/// before the entity is saved.
		/// </summary>
		public CfgControlTooltipEntity()
		{
		}

		/// <summary>
		/// Creates a new Business Object 
		/// </summary>
		/// <param name="database"> The database connection to be used </param>
		public CfgControlTooltipEntity(BrivoNor.Datenbank.Database database) : base(database)
		{
    }

		/// <summary>
		/// Creates a new Business Object 
		/// </summary>
		/// <param name="loadingFromDatabase"> True if any values is read from the database. This should be just set from the DBLoader!!! </param>
		/// <param name="database"> The database connection to be used </param>
		public CfgControlTooltipEntity(
			bool loadingFromDatabase
			, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
		{
		}

    #endregion

		#region Properties 

    /// <summary>
		/// Object, um die verknüpfte Entität abzurufen: Beziehung: object1 to many half
		/// </summary>
		public CfgFormMappingEntity CfgFormMappingObj 
		{
			// Resolves the related form mapping through the relation name CFGFORMMAPPINGOBJ, not
			// through CfgFormMappingID directly.
			get 
      {
				// The cast fails with an InvalidCastException if the relation name is mapped to a
				// different entity type.
				return (CfgFormMappingEntity ) getEntityObject(CfgControlTooltipEntityInfo.CFGFORMMAPPINGOBJ);
			}
		}

    /// <summary>
		/// Object, um die verknüpfte Entität abzurufen: Beziehung: object1 to many half
		/// </summary>
		public CfgLanguageEntity CfgLanguageObj 
		{
			// Resolves the related language through the relation name CFGLANGUAGEOBJ.
			get 
      {
				return (CfgLanguageEntity ) getEntityObject(CfgControlTooltipEntityInfo.CFGLANGUAGEOBJ);
			}
		}




		#endregion

		#region Methods
		//Implementation of virtual method
		/// <summary>
		/// Returns an Identif-String. 
		/// </summary>
		/// <returns> the Identification </returns>
		public override string Identif
		{
			// Adds nothing to the base value. The base builds it from ToString, which reads every
			// property, so it is costly on hot paths.
			get
			{
				return base.Identif;
			}
		}

    #endregion

		#region IBusinessFactory Member Public for Developers
    
    #region CfgControlTooltipID

    /// <summary>
    /// CfgControlTooltipID
    /// </summary>
    [GenericTypeOptions(GenericType = GenericTypes.primaryKey)]
    public System.Guid CfgControlTooltipID
    {
			// Primary key of the row. The tag marks it for the framework; the value is never
			// generated here.
			get
			{ 
				// Unboxing to a non-nullable Guid throws if the stored value is still null, for
				// example before the key is assigned.
				return (System.Guid) getValue(CfgControlTooltipEntityInfo.CFGCONTROLTOOLTIPID);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.CFGCONTROLTOOLTIPID, value);
			}
		}

    #endregion

    #region CfgFormMappingID

    /// <summary>
    /// CfgFormMappingID
    /// </summary>
    public System.Guid CfgFormMappingID
    {
			get
			{ 
				// Same unboxing rule as the key. Reading this before a form mapping is set throws
				// instead of returning Guid.Empty.
				return (System.Guid) getValue(CfgControlTooltipEntityInfo.CFGFORMMAPPINGID);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.CFGFORMMAPPINGID, value);
			}
		}

    #endregion

    #region CfgLanguageID

    /// <summary>
    /// CfgLanguageID
    /// </summary>
    public System.Guid CfgLanguageID
    {
			get
			{ 
				// Same unboxing rule as CfgFormMappingID applies to the language key.
				return (System.Guid) getValue(CfgControlTooltipEntityInfo.CFGLANGUAGEID);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.CFGLANGUAGEID, value);
			}
		}

    #endregion

    #region ControlIdentifier

    /// <summary>
    /// ControlIdentifier
    /// </summary>
    [StringPropertyOptions(MaximumLength = 255)]
    public string ControlIdentifier
    {
			get
			{ 
				// The 255 limit is declared metadata and is not checked by this setter. If the
				// column is not nullable, an empty value fails CheckConstraints on Save while
				// TreatEmptyStringsAsNull is on.
				return (string) getValue(CfgControlTooltipEntityInfo.CONTROLIDENTIFIER);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.CONTROLIDENTIFIER, value);
			}
		}

    #endregion

    #region Tooltip

    /// <summary>
    /// Tooltip
    /// </summary>
    [StringPropertyOptions(MaximumLength = 255)]
    public string Tooltip
    {
			get
			{ 
				// Tooltip text for one control in one language. The same 255 limit and
				// empty-string rule apply.
				return (string) getValue(CfgControlTooltipEntityInfo.TOOLTIP);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.TOOLTIP, value);
			}
		}

    #endregion

    #region FontColor

    /// <summary>
    /// FontColor
    /// </summary>
    [StringPropertyOptions(MaximumLength = 255)]
    public string FontColor
    {
			get
			{ 
				// Stored as free text with no format check here.
				return (string) getValue(CfgControlTooltipEntityInfo.FONTCOLOR);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.FONTCOLOR, value);
			}
		}

    #endregion

    #region FontBold

    /// <summary>
    /// FontBold
    /// </summary>
    [StringPropertyOptions(MaximumLength = 255)]
    public string FontBold
    {
			get
			{ 
				// This is a string field, not a bool, so any text up to the 255 limit is accepted.
				return (string) getValue(CfgControlTooltipEntityInfo.FONTBOLD);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.FONTBOLD, value);
			}
		}

    #endregion

    #region ObjectIsDeleted

    /// <summary>
    /// ObjectIsDeleted
    /// </summary>
    [BooleanPropertyOptions(DBFalseValue = false, DBTrueValue = true)]
    public bool? ObjectIsDeleted
    {
			get
			{ 
				// Nullable, so null is distinct from false. The attribute maps false and true to
				// the database values.
				return (bool?) getValue(CfgControlTooltipEntityInfo.OBJECTISDELETED);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.OBJECTISDELETED, value);
			}
		}

    #endregion

    #region ObjectCreatedDateTime

    /// <summary>
    /// ObjectCreatedDateTime
    /// </summary>
    [GenericTypeOptions(GenericType = GenericTypes.createdDate)]
    [DateTimePropertyOptions(DateTimeKind = EDateTimeKindType.local)]
    public System.DateTime? ObjectCreatedDateTime
    {
			get
			{ 
				// Tagged as the creation stamp and read as local time. Null means no value has
				// been stored.
				return (System.DateTime?) getValue(CfgControlTooltipEntityInfo.OBJECTCREATEDDATETIME);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.OBJECTCREATEDDATETIME, value);
			}
		}

    #endregion

    #region ObjectCreatedUserID

    /// <summary>
    /// ObjectCreatedUserID
    /// </summary>
    [GenericTypeOptions(GenericType = GenericTypes.createdUser)]
    public System.Guid? ObjectCreatedUserID
    {
			get
			{ 
				// Tagged as the creating user. ObjectCreatedCfgUserObj in the base class unboxes
				// this as Guid and so throws while it is null.
				return (System.Guid?) getValue(CfgControlTooltipEntityInfo.OBJECTCREATEDUSERID);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.OBJECTCREATEDUSERID, value);
			}
		}

    #endregion

    #region ObjectChangedDateTime

    /// <summary>
    /// ObjectChangedDateTime
    /// </summary>
    [GenericTypeOptions(GenericType = GenericTypes.changedDate)]
    [DateTimePropertyOptions(DateTimeKind = EDateTimeKindType.local)]
    public System.DateTime? ObjectChangedDateTime
    {
			get
			{ 
				// Tagged as the change stamp, in local time.
				return (System.DateTime?) getValue(CfgControlTooltipEntityInfo.OBJECTCHANGEDDATETIME);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.OBJECTCHANGEDDATETIME, value);
			}
		}

    #endregion

    #region ObjectChangedUserID

    /// <summary>
    /// ObjectChangedUserID
    /// </summary>
    [GenericTypeOptions(GenericType = GenericTypes.changedUser)]
    public System.Guid? ObjectChangedUserID
    {
			get
			{ 
				// Tagged as the changing user. It has the same null rule as ObjectCreatedUserID.
				return (System.Guid?) getValue(CfgControlTooltipEntityInfo.OBJECTCHANGEDUSERID);
			}
			set
			{ 
				setValue(CfgControlTooltipEntityInfo.OBJECTCHANGEDUSERID, value);
			}
		}

    #endregion


    #endregion

	}
  #endregion
}
