/*
 * Concrete group entity with no behaviour of its own. Each constructor forwards its arguments
 * unchanged to GroupEntityBase, where the loading flag, database, key and name handling all live.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	/// <summary>
	/// This is used to add functions to the entity
	/// </summary>
    [Serializable()]
    public class GroupEntity : GroupEntityBase
	{
        public GroupEntity() : base() { }

        public GroupEntity(Database database)
            : base(database)
        { }

        public GroupEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        public GroupEntity(Database database, Guid groupID, string name)
            : base(database, groupID, name)
        { }

        public GroupEntity(bool loadingFromDatabase, Database database, Guid groupID, string name)
            : base(loadingFromDatabase, database, groupID, name)
        { }

        /// <summary>
        /// Copies data from another entity while keeping this object's own state, as the base copy
        /// constructor does.
        /// </summary>
        public GroupEntity(DynamicFilterSearchBaseEntity _group)
            : base(_group)
        { }
        
    }
}
