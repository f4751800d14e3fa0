/*
 * Turns ParametersToShow rows into entity objects and offers lookups over them, with all database
 * work done by the base BusinessObjectDAC. The base calls createObject to build each entity from a
 * reader row. Every finder has two overloads: one takes an explicit Database, the other uses
 * DefaultDBEnvironment.Database. Key lookups go through FindBySinglePrimaryKey and return one
 * entity, while column lookups go through FindByField and return a list.
 */
namespace BrivoNor.MLD.BusinessObjects.DAC.Base {
    
    
    /// <summary>
    /// The class is abstract, and its generic argument tells the base DAC which entity type it
    /// reads and returns.
    /// </summary>
    public abstract class ParametersToShowDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> {
        
        /// <summary>
        /// The initializeLater flag is handed unchanged to the base constructor, which decides what
        /// it does.
        /// </summary>
        public ParametersToShowDACBase(bool initializeLater) : 
                base(initializeLater) {
        }
        
        /// <summary>
        /// The reader is read by column name, so these names must match the table's columns. A
        /// renamed column would break every finder that builds entities here.
        /// </summary>
        protected override BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr) {
            return new BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity(true, ipr.Database, ipr.GetGuid("ParametersToShowID"), ipr.GetGuid("ActionID"), ipr.GetGuid("ParameterID"), ipr.GetInt("SequenceNumber"), ipr.GetInt("ColumnWidth"));
        }
        
        /// <summary>
        /// This gives the same result as FindByPrimaryKey, since both call FindBySinglePrimaryKey
        /// with the same key.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity FindByParametersToShowID(System.Guid parametersToShowID) {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, parametersToShowID);
        }
        
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity FindByParametersToShowID(BrivoNor.Datenbank.Database database, System.Guid parametersToShowID) {
            return this.FindBySinglePrimaryKey(database, parametersToShowID);
        }
        
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, System.Guid parametersToShowID) {
            return this.FindBySinglePrimaryKey(database, parametersToShowID);
        }
        
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity FindByPrimaryKey(System.Guid parametersToShowID) {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, parametersToShowID);
        }
        
        /// <summary>
        /// This overload forwards to the database overload rather than calling FindByField itself.
        /// An override of the database overload therefore also changes this one.
        /// </summary>
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByActionID(System.Guid actionID) {
            return this.FindByActionID(this.DefaultDBEnvironment.Database, actionID);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByActionID(BrivoNor.Datenbank.Database database, System.Guid actionID) {
            return this.FindByField(database, "ActionID", actionID);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByParameterID(System.Guid parameterID) {
            return this.FindByParameterID(this.DefaultDBEnvironment.Database, parameterID);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByParameterID(BrivoNor.Datenbank.Database database, System.Guid parameterID) {
            return this.FindByField(database, "ParameterID", parameterID);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindBySequenceNumber(int sequenceNumber) {
            return this.FindBySequenceNumber(this.DefaultDBEnvironment.Database, sequenceNumber);
        }
        
        /// <summary>
        /// The number is matched exactly against the SequenceNumber column, so the list can hold
        /// several entities or none.
        /// </summary>
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindBySequenceNumber(BrivoNor.Datenbank.Database database, int sequenceNumber) {
            return this.FindByField(database, "SequenceNumber", sequenceNumber);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByColumnWidth(int columnWidth) {
            return this.FindByColumnWidth(this.DefaultDBEnvironment.Database, columnWidth);
        }
        
        public virtual System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> FindByColumnWidth(BrivoNor.Datenbank.Database database, int columnWidth) {
            return this.FindByField(database, "ColumnWidth", columnWidth);
        }
        
        /// <summary>
        /// The entity is built with only the default database and no IDs or column values.
        /// </summary>
        public override BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity CreateNewObjectForCaching() {
            return new BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity(true, this.DefaultDBEnvironment.Database);
        }
    }
}
