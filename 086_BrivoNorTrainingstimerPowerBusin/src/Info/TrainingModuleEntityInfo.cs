using System;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.Info
{
    /// <summary>
    /// Enthält Meta Informationen über den Entitätstyp TrainingModuleEntity
    /// </summary>
    public static class TrainingModuleEntityInfo
    {
        /// <summary>
        /// Der Name der Klasse wie in der Tabelle verwendet
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<TrainingModuleEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        /// <summary>
        /// Der Object Identifier innerhalb einer Datenbank als Primary Key muss innerhalb dieser PKs als einzige global
        ///  eindeutig sein.
        /// </summary>
        public const string TRAININGMODULEID = "TrainingModuleID";

        /// <summary>
        /// Der Object Identifier innerhalb einer Datenbank als Primary Key muss innerhalb dieser PKs als einzige global
        ///  eindeutig sein.
        /// </summary>
        public readonly static string TRAININGMODULEIDFULL = CLASSNAME + ".TrainingModuleID" ;

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Übungsengine an
        /// </summary>
        public const string TRAININGMODULEPARENTID = "TrainingModuleParentID";

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Übungsengine an
        /// </summary>
        public readonly static string TRAININGMODULEPARENTIDFULL = CLASSNAME + ".TrainingModuleParentID" ;

        /// <summary>
        /// Each property has two names: the plain column name as a constant and a FULL form with
        /// the table name in front.
        /// </summary>
        public const string CATEGORYID = "CategoryID";

        /// <summary>
        /// A static readonly field is set once when the class is first used, so CLASSNAME is read
        /// then; a later change of database does not update the FULL names.
        /// </summary>
        public readonly static string CATEGORYIDFULL = CLASSNAME + ".CategoryID" ;

        public const string NAME = "Name";

        public readonly static string NAMEFULL = CLASSNAME + ".Name" ;

        public const string PICTURE = "Picture";

        public readonly static string PICTUREFULL = CLASSNAME + ".Picture" ;

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Training an
        /// </summary>
        public const string TRAININGMODULEPACKAGEID = "TrainingModulePackageID";

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Training an
        /// </summary>
        public readonly static string TRAININGMODULEPACKAGEIDFULL = CLASSNAME + ".TrainingModulePackageID" ;

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Übungsengine an
        /// </summary>
        public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";

        /// <summary>
        /// Gibt das in diesem Kontext verwendete Übungsengine an
        /// </summary>
        public readonly static string TRAININGMODULECOMMONIDFULL = CLASSNAME + ".TrainingModuleCommonID" ;

        public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";

        public readonly static string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID" ;

        public const string ISDIAGNOSTICMODULE = "IsDiagnosticModule";

        public readonly static string ISDIAGNOSTICMODULEFULL = CLASSNAME + ".IsDiagnosticModule" ;

        public const string ISCOMPETITION = "IsCompetition";

        public readonly static string ISCOMPETITIONFULL = CLASSNAME + ".IsCompetition" ;

        public const string COMPETITIONID = "CompetitionID";

        public readonly static string COMPETITIONIDFULL = CLASSNAME + ".CompetitionID" ;

        public const string DESCRIPTION = "Description";

        public readonly static string DESCRIPTIONFULL = CLASSNAME + ".Description" ;

        public const string OBJECTISDELETED = "ObjectIsDeleted";

        public readonly static string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted" ;

        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        public readonly static string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime" ;

        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        public readonly static string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID" ;

        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        public readonly static string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime" ;

        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        public readonly static string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID" ;

        public const string ISCHIEFTRAINER = "IsChiefTrainer";

        public readonly static string ISCHIEFTRAINERFULL = CLASSNAME + ".IsChiefTrainer" ;

        public const string TRAININGTYPEID = "TrainingTypeID";

        public readonly static string TRAININGTYPEIDFULL = CLASSNAME + ".TrainingTypeID" ;

        /// <summary>
        /// Array mit allen Namen der Properties, die diese Info Klasse beschreibt.
        /// </summary>
        public readonly static string[] PropertiesList = new string[]{ "TrainingModuleID", "TrainingModuleParentID", "CategoryID", "Name", "Picture", "TrainingModulePackageID", "TrainingModuleCommonID", "CfgTableDefinitionID", "IsDiagnosticModule", "IsCompetition", "CompetitionID", "Description", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID", "IsChiefTrainer", "TrainingTypeID" };

    }

}
