/*
 * Concrete ReplicationDataViewed entity that adds two in-memory references, the winning and losing
 * versions of a replication conflict, and derives display data from each. For either version,
 * findPropertyValue asks that object's DAC metadata which of two candidate property names exists
 * and reads the first one found. That yields the last change time and user ID, with a user name
 * resolved through CfgUserDAC. The time and name are then combined into a German info text. Both
 * references are plain fields with no persistence attribute, and they are set only through their
 * properties. Every derived getter recomputes its result from them on each read.
 */
using System;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.GF.Interfaces;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    [Serializable()]
    public class ReplicationDataViewedEntity : ReplicationDataViewedEntityBase
    {
        public ReplicationDataViewedEntity()
            : base()
        { }

        public ReplicationDataViewedEntity(Database database)
            : base(database)
        { }

        public ReplicationDataViewedEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        public ReplicationDataViewedEntity(Database database, System.Guid replicationDataViewedID, System.Guid referencedCfgTableDefinitionID, System.Guid dataRowID, System.Guid hashCode, bool isSolved, string comment, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, replicationDataViewedID, referencedCfgTableDefinitionID, dataRowID, hashCode, isSolved, comment, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        public ReplicationDataViewedEntity(bool loadingFromDatabase, Database database, System.Guid replicationDataViewedID, System.Guid referencedCfgTableDefinitionID, System.Guid dataRowID, System.Guid hashCode, bool isSolved, string comment, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, replicationDataViewedID, referencedCfgTableDefinitionID, dataRowID, hashCode, isSolved, comment, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        public ReplicationDataViewedEntity(ReplicationDataViewedEntityBase _replicationDataViewed)
            : base(_replicationDataViewed)
        { }


        #region Properties
        /// <summary>
        /// Both hold whatever business object is assigned, and no type is enforced. The derived
        /// getters are null-safe, so they return null or an empty string when a reference is unset.
        /// </summary>
        private AbstractBusinessObject _replicationConflictWinner;
        private AbstractBusinessObject _replicationConflictLooser;

        #region Winner-Verwaltung
        public AbstractBusinessObject ReplicationConflictWinner
        {
            set
            {
                _replicationConflictWinner = value;
            }
            get
            {
                return _replicationConflictWinner;
            }
        }

        /// <summary>
        /// Tries "ObjectChangedDateTime" first and "UpdateDateTime" second, so types that expose
        /// only the older name still yield a date. If the winner's metadata has the first name but
        /// its value is null, the result is null without trying the second name.
        /// </summary>
        public Nullable<DateTime> WinnerObjectChangedDateTime
        {
            get
            {
                if (ReplicationConflictWinner != null)
                {
                    // findPropertyValue returns the first name the DAC metadata knows, not the
                    // first non-null value.
                    Object tmp = findPropertyValue(ReplicationConflictWinner, new[] { "ObjectChangedDateTime", "UpdateDateTime" });
                    if (tmp != null)
                        return Convert.ToDateTime(tmp);
                }

                return null;
            }
        }

        /// <summary>
        /// Uses the same fallback order as the date, with "ObjectChangedUserID" tried before
        /// "UpdateCfgUserID".
        /// </summary>
        public Nullable<Guid> WinnerObjectChangedUserID
        {
            get
            {
                if (ReplicationConflictWinner != null)
                {
                    Object tmp = findPropertyValue(ReplicationConflictWinner, new[] { "ObjectChangedUserID", "UpdateCfgUserID" });
                    if (tmp != null)
                    {
                        // The value is converted through its string form, which round-trips a
                        // boxed Guid. A string that is not a valid Guid throws FormatException
                        // here.
                        return new Guid(tmp.ToString());
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Resolves the winner's change user by ID through CfgUserDAC on every read. It returns an
        /// empty string when there is no ID or no user is found for it.
        /// </summary>
        public String WinnerObjectChangedUserFullLastFirstName
        {
            get
            {
                if (WinnerObjectChangedUserID != null)
                {
                    CfgUserEntity tmpUser = CfgUserDAC.Instance.FindByCfgUserID((Guid)WinnerObjectChangedUserID);
                    if (tmpUser != null)
                        return tmpUser.UserFullLastFirstName;
                }
                return "";
            }
        }

        /// <summary>
        /// The getter produces the user label followed by the date label. A missing name or date is
        /// replaced by the literal "keine Daten". Each read evaluates the name and date getters
        /// twice, so the metadata search and user query are repeated.
        /// </summary>
        public String WinnerInfoText
        {
            get
            {
                String tmpText = "geändert von Benutzer: ";
                tmpText += (!String.IsNullOrEmpty(WinnerObjectChangedUserFullLastFirstName) ? WinnerObjectChangedUserFullLastFirstName : "keine Daten");
                tmpText += ";     letzte Änderung am: ";
                // The custom format puts day, month and four-digit year first, then the time in
                // 24-hour hours, minutes and seconds.
                tmpText += (WinnerObjectChangedDateTime != null ? ((DateTime)WinnerObjectChangedDateTime).ToString("dd.MM.yyyy HH:mm:ss") : "keine Daten");

                return tmpText;
            }
        }
        #endregion

        #region Looser-Verwaltung
        /// <summary>
        /// The losing side mirrors the winner region exactly, using the same fallback property
        /// names and the same text layout.
        /// </summary>
        public AbstractBusinessObject ReplicationConflictLooser
        {
            set
            {
                _replicationConflictLooser = value;
            }
            get
            {
                return _replicationConflictLooser;
            }
        }

        public Nullable<DateTime> LooserObjectChangedDateTime
        {
            get
            {
                if (ReplicationConflictLooser != null)
                {
                    // Same first-known-name rule as the winner date: a null value under
                    // "ObjectChangedDateTime" does not fall back to "UpdateDateTime".
                    Object tmp = findPropertyValue(ReplicationConflictLooser, new[] { "ObjectChangedDateTime", "UpdateDateTime" });
                    if (tmp != null)
                        return Convert.ToDateTime(tmp);
                }
                
                return null;
            }
        }

        public Nullable<Guid> LooserObjectChangedUserID
        {
            get
            {
                if (ReplicationConflictLooser != null)
                {
                    Object tmp = findPropertyValue(ReplicationConflictLooser, new[] { "ObjectChangedUserID", "UpdateCfgUserID" });
                    if (tmp != null)
                    {
                        return new Guid(tmp.ToString());
                    }
                }
                return null;
            }
        }

        public String LooserObjectChangedUserFullLastFirstName
        {
            get
            {
                if (LooserObjectChangedUserID != null)
                {
                    // The cast is safe only because the null test just above guarantees
                    // LooserObjectChangedUserID has a value; it is evaluated again for the cast.
                    CfgUserEntity tmpUser = CfgUserDAC.Instance.FindByCfgUserID((Guid)LooserObjectChangedUserID);
                    if (tmpUser != null)
                        return tmpUser.UserFullLastFirstName;
                }
                return "";
            }
        }

        public String LooserInfoText
        {
            get
            {
                String tmpText = "geändert von Benutzer: ";
                tmpText += (!String.IsNullOrEmpty(LooserObjectChangedUserFullLastFirstName) ? LooserObjectChangedUserFullLastFirstName : "keine Daten");
                tmpText += ";     letzte Änderung am: ";
                tmpText += (LooserObjectChangedDateTime != null ? ((DateTime)LooserObjectChangedDateTime).ToString("dd.MM.yyyy HH:mm:ss") : "keine Daten");

                return tmpText;
            }
        }
        #endregion


        #region Winner-/Looser- gemeinsame Anzeigefelder
        /// <summary>
        /// Taken only from the winner. It is empty when the winner is missing or is not a
        /// BelmeVioBaseEntity.
        /// </summary>
        public String Identif
        {
            get
            {
                if (_replicationConflictWinner != null)
                {
                    BelmeVioBaseEntity tmp = _replicationConflictWinner as BelmeVioBaseEntity;
                    if (tmp != null)
                        return tmp.Identif;
                }
                return "";

            }
        }
        #endregion
        #endregion

        #region Verwaltungsfunktionen
        /// <summary>
        /// Sucht nach einer Property in der angegebenen Konfliktversion.
        /// Liefert den Wert der ersten Property aus der Liste, die in den
        /// Metadaten des zugehörigen DAC vorhanden ist.
        /// </summary>
        private Object findPropertyValue(AbstractBusinessObject abst, String[] propertyList)
        {
            // Returns null for a null object, for an empty name list, and when no name in the list
            // appears in the metadata.
            if (abst == null)
                return null;

            // The DAC is chosen by the runtime type of the conflict object, not by the declared
            // AbstractBusinessObject type, so the metadata matches the concrete entity.
            IBusinessObjectDAC tmpDac = DatabaseManager.Instance.GetDACByType(abst.GetType());
            BrivoNor.Businessobjects.PropertyMetaData md;

            foreach (String s in propertyList)
            {
                md = tmpDac.BusinessObjectMetaData.GetPropertyMetaData(s);
                if (md != null)
                {
                    // The value is read with the metadata's own Name and goes through the object's
                    // GetPropertyValue switch, so the returned value is boxed.
                    return abst.GetPropertyValue(md.Name);
                }
            }
            return null;
        }
        #endregion
    }
}
