////custom using statements
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
    /// <summary>Helper class with constants for fields of the business object
    /// JumpConfigurationSettingsEntity.</summary>
    public static class JumpConfigurationSettingsEntityInfo
    {
        ////Attributes

        ////associations
        /* none */
    
        ////constants for table and field names
    
        /// <summary>Fieldname of JumpConfigurationSettingsID.</summary>
        public const string JUMPCONFIGURATIONSETTINGSID = "JumpConfigurationSettingsID";           
        /// <summary>Fieldname of Name.</summary>
        public const string NAME = "Name";           
        /// <summary>Fieldname of Name_en.</summary>
        public const string NAME_EN = "Name_en";           
        /// <summary>Fieldname of ObjectIsDeleted.</summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";           
        /// <summary>Fieldname of ObjectCreatedDateTime.</summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";           
        /// <summary>Fieldname of ObjectCreatedUserID.</summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";           
        /// <summary>Fieldname of ObjectChangedDateTime.</summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";           
        /// <summary>Fieldname of ObjectChangedUserID.</summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";           
    
        /// <summary>Fieldname of JumpConfigurationLstObj (foreign key association).
        /// <para>This constant is a reminder that the property exists in the
        /// business object.</para></summary>
        public const string JUMPCONFIGURATIONLSTOBJ = "JumpConfigurationLstObj";           
        /// <summary>Fieldname of VariableJumpConfigurationAssignmentLstObj (foreign key association).
        /// <para>This constant is a reminder that the property exists in the
        /// business object.</para></summary>
        public const string VARIABLEJUMPCONFIGURATIONASSIGNMENTLSTOBJ = "VariableJumpConfigurationAssignmentLstObj";           
        /// <summary>Fieldname of AdviceJumpConfigurationSettingsLstObj (foreign key association).
        /// <para>This constant is a reminder that the property exists in the
        /// business object.</para></summary>
        public const string ADVICEJUMPCONFIGURATIONSETTINGSLSTOBJ = "AdviceJumpConfigurationSettingsLstObj";           
    
    
        /// <summary>Gets the name of the table for the business object JumpConfigurationSettingsEntity.</summary>
        public static string CLASSNAME
        {
            // Read on every access through the registered DAC, so it reflects the
            // database-specific table name and needs the DAC registered.
            get
            {
                // The table name can differ between databases; the FULL fields below prefix their
                // columns with it.
                return
                DatabaseManager.Instance.GetDAC< JumpConfigurationSettingsEntity >().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
    
        /// <summary>Fully qualified information for field JumpConfigurationSettingsID.
        /// Usable in sql statements.</summary>
        public static readonly string JUMPCONFIGURATIONSETTINGSIDFULL = CLASSNAME + ".JumpConfigurationSettingsID";       
        /// <summary>Fully qualified information for field Name.
        /// Usable in sql statements.</summary>
        public static readonly string NAMEFULL = CLASSNAME + ".Name";       
        /// <summary>Fully qualified information for field Name_en.
        /// Usable in sql statements.</summary>
        public static readonly string NAME_ENFULL = CLASSNAME + ".Name_en";       
        /// <summary>Fully qualified information for field ObjectIsDeleted.
        /// Usable in sql statements.</summary>
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";       
        /// <summary>Fully qualified information for field ObjectCreatedDateTime.
        /// Usable in sql statements.</summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";       
        /// <summary>Fully qualified information for field ObjectCreatedUserID.
        /// Usable in sql statements.</summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";       
        /// <summary>Fully qualified information for field ObjectChangedDateTime.
        /// Usable in sql statements.</summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";       
        /// <summary>Fully qualified information for field ObjectChangedUserID.
        /// Usable in sql statements.</summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";       
    
        /// <summary>List with information about all available properties.
        /// Can be used to verify database mapping.</summary>
        public static readonly string[] PropertiesList =
        {
            JumpConfigurationSettingsEntityInfo.JUMPCONFIGURATIONSETTINGSID,
            JumpConfigurationSettingsEntityInfo.NAME,
            JumpConfigurationSettingsEntityInfo.NAME_EN,
            JumpConfigurationSettingsEntityInfo.OBJECTISDELETED,
            JumpConfigurationSettingsEntityInfo.OBJECTCREATEDDATETIME,
            JumpConfigurationSettingsEntityInfo.OBJECTCREATEDUSERID,
            JumpConfigurationSettingsEntityInfo.OBJECTCHANGEDDATETIME,
            JumpConfigurationSettingsEntityInfo.OBJECTCHANGEDUSERID
        };
    }
}
