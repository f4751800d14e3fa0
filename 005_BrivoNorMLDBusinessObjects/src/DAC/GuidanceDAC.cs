/*
 * Reads guidance rows into GuidanceEntity objects and looks them up by primary key or by action
 * through one shared instance. The instance is made either lazily by Instance or, at start-up, by
 * CreateInstanceWithoutInitialization, and its constructor registers it with DatabaseManager. Each
 * lookup has one overload that takes a Database and one that uses DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Data access for GuidanceEntity (table Mld.Guidance: the instructions shown for an action), singleton.
    /// </summary>
    [DataObject(true)]
    public class GuidanceDAC : BusinessObjectDAC<GuidanceEntity>
    {
        private static GuidanceDAC _instance = null;

        private GuidanceDAC(bool initializeLater) : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<GuidanceEntity>(this);
        }

        /// <summary>
        /// Passes true for initializeLater, and InitializeDAC then initializes the object itself.
        /// If an instance already exists, this does nothing.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new GuidanceDAC(true);
            }
        }

        public static GuidanceDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GuidanceDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Columns are read by name and passed by position in the order of the GuidanceEntity
        /// constructor. A new column needs both a matching name here and a matching parameter
        /// there.
        /// </summary>
        protected override GuidanceEntity createObject(IPReader ipr)
        {
            return new GuidanceEntity(true, ipr.Database,
                ipr.GetGuid("GuidanceID"),
                ipr.GetGuid("ActionID"),
                ipr.GetInt("LanguageID"),
                ipr.GetString("Name"),
                ipr.GetString("Name_en"),
                ipr.GetString("Name_fr"),
                ipr.GetString("Name_it"),
                ipr.GetString("Description"),
                ipr.GetString("Description_en"),
                ipr.GetString("Description_fr"),
                ipr.GetString("Description_it"));
        }

        public virtual GuidanceEntity FindByPrimaryKey(Guid guidanceID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, guidanceID);
        }

        public virtual GuidanceEntity FindByPrimaryKey(Database database, Guid guidanceID)
        {
            return FindBySinglePrimaryKey(database, guidanceID);
        }

        /// <summary>
        /// Filters on the column name "ActionID", given as a string that must match the table, and
        /// returns every row with that action.
        /// </summary>
        public virtual List<GuidanceEntity> FindByActionID(Guid actionID)
        {
            return FindByField(DefaultDBEnvironment.Database, "ActionID", actionID);
        }

        public virtual List<GuidanceEntity> FindByActionID(Database database, Guid actionID)
        {
            return FindByField(database, "ActionID", actionID);
        }
    }
}
