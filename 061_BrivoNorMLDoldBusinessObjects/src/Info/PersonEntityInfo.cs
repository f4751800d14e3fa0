/*
 * Static catalogue of column names for PersonEntity. Each const holds a short column name, and
 * each FULL field prefixes that name with the table name read at run time through
 * DatabaseManager's DAC metadata. PropertiesList gathers the fourteen column names in declaration
 * order. Reading a const does not run the type initializer, because consts are compiled into the
 * caller. Touching a FULL field or PropertiesList does run it, and that evaluates CLASSNAME once
 * for every FULL field.
 */
using BrivoNor.Datenbank;
using System;
using System.Diagnostics.CodeAnalysis;

namespace BrivoNor.MLD_old.BusinessObjects.Info
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated File")]
    public static class PersonEntityInfo
    {
        /// <summary>
        /// Queries the DAC metadata on every read, using DbSpecificTableName from
        /// LastTypeSpecificMetaData, so it reflects the current metadata. The FULL fields keep only
        /// the value seen when the class was first initialized.
        /// </summary>
        public static String CLASSNAME
        {
            get { return Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.PersonEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }

        public const String ID = "Id";
        /// <summary>
        /// Built once in the static initializer; if CLASSNAME returned "person" at that moment,
        /// IDFULL would be "person.Id".
        /// </summary>
        public static readonly String IDFULL = String.Concat(CLASSNAME, ".Id");
        public const String SUBGRUPPE_ID = "Subgruppe_id";
        public static readonly String SUBGRUPPE_IDFULL = String.Concat(CLASSNAME, ".Subgruppe_id");
        public const String NACHNAME = "Nachname";
        public static readonly String NACHNAMEFULL = String.Concat(CLASSNAME, ".Nachname");
        public const String VORNAME = "Vorname";
        public static readonly String VORNAMEFULL = String.Concat(CLASSNAME, ".Vorname");
        public const String GESCHLECHT = "Geschlecht";
        public static readonly String GESCHLECHTFULL = String.Concat(CLASSNAME, ".Geschlecht");
        public const String GEBURTSDATUM = "Geburtsdatum";
        public static readonly String GEBURTSDATUMFULL = String.Concat(CLASSNAME, ".Geburtsdatum");
        public const String STRASSE = "Strasse";
        public static readonly String STRASSEFULL = String.Concat(CLASSNAME, ".Strasse");
        public const String ORT = "Ort";
        public static readonly String ORTFULL = String.Concat(CLASSNAME, ".Ort");
        public const String LAND = "Land";
        public static readonly String LANDFULL = String.Concat(CLASSNAME, ".Land");
        public const String BESCHREIBUNG = "Beschreibung";
        public static readonly String BESCHREIBUNGFULL = String.Concat(CLASSNAME, ".Beschreibung");
        public const String VERGLEICHSKADER = "Vergleichskader";
        public static readonly String VERGLEICHSKADERFULL = String.Concat(CLASSNAME, ".Vergleichskader");
        public const String DOM_SEITE = "Dom_seite";
        public static readonly String DOM_SEITEFULL = String.Concat(CLASSNAME, ".Dom_seite");
        public const String GROESSE = "Groesse";
        public static readonly String GROESSEFULL = String.Concat(CLASSNAME, ".Groesse");
        public const String AKTIV = "Aktiv";
        public static readonly String AKTIVFULL = String.Concat(CLASSNAME, ".Aktiv");
        /// <summary>
        /// SUBGRUPPEOBJ and TESTLSTOBJ have no FULL variants and are not part of PropertiesList.
        /// </summary>
        public const String SUBGRUPPEOBJ = "SubgruppeObj";
        public const String TESTLSTOBJ = "TestLstObj";
        #region list of properties of this entity as array (e.g. for validation)

        /// <summary>
        /// Holds fourteen entries, from ID through AKTIV, leaving out the two Obj names. The field
        /// is readonly, but only the array reference is fixed, not its elements.
        /// </summary>
        public readonly static String[] PropertiesList = new String[] {
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.ID,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.SUBGRUPPE_ID,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.NACHNAME,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.VORNAME,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.GESCHLECHT,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.GEBURTSDATUM,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.STRASSE,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.ORT,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.LAND,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.BESCHREIBUNG,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.VERGLEICHSKADER,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.DOM_SEITE,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.GROESSE,
            BrivoNor.MLD_old.BusinessObjects.Info.PersonEntityInfo.AKTIV
        };
        #endregion
    }
}
