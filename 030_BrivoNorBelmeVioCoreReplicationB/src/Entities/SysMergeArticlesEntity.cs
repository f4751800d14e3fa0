/*
 * Concrete, serializable entity for one row of the SysMergeArticles table. It adds no members of
 * its own: every constructor passes its arguments unchanged to SysMergeArticlesEntityBase, which
 * holds the fields, validation, change notification and persistence overrides. Callers pick the
 * overload that matches how the instance is being created, and the copy constructor accepts any
 * SysMergeArticlesEntityBase.
 */
using System;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities {
    /// <summary>
    /// This class represents the properties and methods of a row in the table SysMergeArticles.
    /// Inherits from SysMergeArticlesEntityBase.
    /// </summary>
    [Serializable]
    public class SysMergeArticlesEntity: SysMergeArticlesEntityBase
    {
        #region Constructors

        /// <summary>Standard constructor.</summary>
        public SysMergeArticlesEntity() :base() {}
        
        /// <summary>
        /// Binds the new instance to the given database, leaving field setup to the base
        /// constructor chain.
        /// </summary>
        public SysMergeArticlesEntity(BrivoNor.Datenbank.Database database)
            : base(database) {}
        
        /// <summary>
        /// loadingFromDatabase is forwarded as is, so the base can tell an object being filled from
        /// a row apart from one created as new.
        /// </summary>
        public SysMergeArticlesEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database) {}
        
        /// <summary>Constructor with all ALWAYS-properties and MUST-properties for new objects.</summary>
        public SysMergeArticlesEntity(BrivoNor.Datenbank.Database database, System.Guid artid, string name, int nickname, string conflict_table, string article_resolver, string destination_object, string destination_owner, string resolver_info, int? verify_resolver_signature)
            : base(database, artid, name, nickname, conflict_table, article_resolver, destination_object, destination_owner, resolver_info, verify_resolver_signature) {}
        
        /// <summary>Constructor with all ALWAYS-properties and MUST-properties for new objects plus loadingFromDatabase.</summary>
        public SysMergeArticlesEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid artid, string name, int nickname, string conflict_table, string article_resolver, string destination_object, string destination_owner, string resolver_info, int? verify_resolver_signature)
            : base(loadingFromDatabase, database, artid, name, nickname, conflict_table, article_resolver, destination_object, destination_owner, resolver_info, verify_resolver_signature) {}

        /// <summary>Copy-constructor.</summary>
        public SysMergeArticlesEntity(SysMergeArticlesEntityBase _sysMergeArticles)
            : base(_sysMergeArticles) {}
        #endregion              
        
    }
}
