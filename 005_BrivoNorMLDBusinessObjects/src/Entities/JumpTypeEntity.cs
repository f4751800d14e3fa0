/*
 * Concrete jump type entity. Every constructor except the one that copies from an MldBaseEntity
 * calls initialize after the base constructor finishes.
 */
namespace BrivoNor.MLD.BusinessObjects.Entities
{
  using System;
  using BrivoNor.Datenbank;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Exceptions;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.Businessobjects.Resources;
  using BrivoNor.MLD.BusinessObjects;
  using BrivoNor.MLD.BusinessObjects.DAC;

  #region BaseObject
    [Serializable]
    public partial class JumpTypeEntity : Base.JumpTypeEntityBase
    {
        #region constructor
        public JumpTypeEntity() : base() {this.initialize();}
        public JumpTypeEntity(Database database) : base(database) {this.initialize();}
        public JumpTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {this.initialize();}
        /// <summary>
        /// Does not call initialize, so the state and fields set by the copying base constructor
        /// are left as they are.
        /// </summary>
        public JumpTypeEntity(MldBaseEntity _jumpType) : base(_jumpType) { }
        public JumpTypeEntity(Database database, Int16 jumpTypeID, String name, String name_en, String name_fr, String name_it) : base(database, jumpTypeID, name, name_en, name_fr, name_it) {this.initialize();}
        public JumpTypeEntity(
            bool loadingFromDatabase,
            Database database,
            Int16 jumpTypeID,
            String name,
            String name_en,
            String name_fr,
            String name_it) : base(
                loadingFromDatabase,
                database,
                jumpTypeID,
                name,
                name_en,
                name_fr,
                name_it
        ) {this.initialize();}
        #endregion constructor
    }
  #endregion BaseObject
}
