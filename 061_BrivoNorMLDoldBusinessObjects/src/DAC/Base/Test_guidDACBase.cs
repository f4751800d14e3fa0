/*
* Test_guidDACBase.cs 
*/

using System;
using BrivoNor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Trainingstimer.BusinessObjects;

using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Generated data access class for accessing the table "test_guid"
    /// </summary>
    public abstract class Test_guidDACBase : BusinessObjectDAC<Test_guidEntity>
    {
        public Test_guidDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Column names passed to the reader must match the table's columns; the true flag marks
        /// the entity as loaded from the database, not new.
        /// </summary>
        protected override Test_guidEntity createObject(IPReader ipr)
        {
            return new Test_guidEntity(true, ipr.Database,
                ipr.GetGuid("test_guid"), ipr.GetInt("test_id"));
        }

        /// <summary>
        /// Searches the database using the Primarykey fields. 
        /// Returns null if nothing found, otherwise returns a Test_guidEntityBase Object
        /// of type Test_guidEntity.
        /// </summary>
        /// <returns></returns>
        public virtual Test_guidEntity FindByTest_guid(Guid test_guid)
        {
            // Uses the default environment's database, so this lookup runs outside any transaction
            // held on another Database instance.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, test_guid);
        }
        /// <summary>
        /// Searches the database using the Primarykey fields. 
        /// Returns null if nothing found, otherwise returns a Test_guidEntityBase Object
        /// of type Test_guidEntity.
        /// </summary>
        /// <returns></returns>
        public virtual Test_guidEntity FindByTest_guid(Database database, Guid test_guid)
        {
            // Returns null when no row has this key.
            return FindBySinglePrimaryKey(database, test_guid);
        }
        /// <summary>
        /// Searches the database using the Primarykey fields. 
        /// Returns null if nothing found, otherwise returns a Test_guidEntityBase Object
        /// of type Test_guidEntity.
        /// </summary>
        /// <returns></returns>
        public virtual Test_guidEntity FindByPrimaryKey(Database database, Guid test_guid)
        {
            return FindBySinglePrimaryKey(database, test_guid);
        }
        /// <summary>
        /// Searches the database using the Primarykey fields. 
        /// Returns null if nothing found, otherwise returns a Test_guidEntityBase Object
        /// of type Test_guidEntity.
        /// </summary>
        /// <returns></returns>
        public virtual Test_guidEntity FindByPrimaryKey(Guid test_guid)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, test_guid);
        }

        /// <summary>
        /// Searches the database using field Test_id and returns a list of Test_guidEntity Objects
        /// </summary>
        /// <returns></returns>
        public virtual List< Test_guidEntity > FindByTest_id(Int32 test_id)
        {
            // Delegates to the overload below with the default environment's database.
            return FindByTest_id(DefaultDBEnvironment.Database, test_id); 
        }
        /// <summary>
        /// Searches the database using field Test_id and returns a list of Test_guidEntity Objects
        /// </summary>
        /// <returns></returns>
        public virtual List< Test_guidEntity > FindByTest_id(Database database, Int32 test_id)
        {
            // The field name must match the persisted property name exactly; an empty list means
            // no rows matched.
            return FindByField(database, "Test_id", test_id);
        }
    }
}
