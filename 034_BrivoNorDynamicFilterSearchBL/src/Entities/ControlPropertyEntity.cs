/*
 * The concrete, serializable ControlProperty entity used by the DACs and tests. It adds no
 * behaviour and only passes each constructor through to ControlPropertyEntityBase, which holds the
 * fields, validation, DataTypeObj caching and save logic.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.Attributes;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using System.Data.SqlClient;
using System.Data.Common;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
    [Serializable]
    public class ControlPropertyEntity : ControlPropertyEntityBase
    {
        public ControlPropertyEntity()
            : base() {}

        public ControlPropertyEntity(Database database)
            : base(database) { }

        public ControlPropertyEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) { }

        public ControlPropertyEntity(Database database, Guid controlPropertyID, String name, String value, Guid dataTypeID)
            : base(database, controlPropertyID, name, value, dataTypeID) {}

        /// <summary>
        /// The loadingFromDatabase flag is passed on to the base entity along with the column
        /// values.
        /// </summary>
        public ControlPropertyEntity(Boolean loadingFromDatabase, Database database, Guid controlPropertyID, String name, String value, Guid dataTypeID)
            : base(loadingFromDatabase, database, controlPropertyID, name, value, dataTypeID) { }

        /// <summary>
        /// Builds a copy of another entity. The new instance keeps its own object state rather than
        /// the source's.
        /// </summary>
        public ControlPropertyEntity(DynamicFilterSearchBaseEntity _controlProperty)
            : base(_controlProperty) { }
    }
}
