/*
 * Turns rows read through an IPReader into OperatorEntity objects and offers lookups over them,
 * either by the single GUID key or by exact match on the Name, Title or Value column. Every lookup
 * has two overloads: one takes a Database, and the other falls back to
 * DefaultDBEnvironment.Database. Key lookups go to FindBySinglePrimaryKey in the base DAC, and
 * column lookups go to FindByField.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base {
    public abstract class OperatorDACBase : BusinessObjectDAC<OperatorEntity>  {

				public OperatorDACBase(bool initializeLater): base(initializeLater) {

				}
				
				
				/// <summary>
				/// The column names read here must match those passed to FindByField below. Each
				/// row becomes one entity, built with the reader's own Database.
				/// </summary>
				protected override OperatorEntity createObject(IPReader ipr) {
					return new OperatorEntity(true, ipr.Database,
					ipr.GetGuid("OperatorID"),
					ipr.GetString("Name"),
					ipr.GetString("Title"),
					ipr.GetString("Value")
						);
				}

				
					public virtual OperatorEntity FindByOperatorID(System.Guid operatorID) {
						return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, operatorID);
					}

					public virtual OperatorEntity FindByOperatorID(Database database, System.Guid operatorID) {
						return base.FindBySinglePrimaryKey(database, operatorID);
					}

					/// <summary>
					/// Gives the same result as FindByOperatorID with a Database, because both
					/// names lead to the same base call.
					/// </summary>
					public virtual OperatorEntity FindByPrimaryKey(Database database, System.Guid operatorID) {
						return base.FindBySinglePrimaryKey(database, operatorID);
					}

					public virtual OperatorEntity FindByPrimaryKey(System.Guid operatorID) {
						return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, operatorID);
					}

					
					public virtual List<OperatorEntity> FindByName(String name) {
						return FindByName(DefaultDBEnvironment.Database, name);
					}

					
					public virtual List<OperatorEntity> FindByName(Database database, String name) {
						return base.FindByField(database, "Name", name);
					}

					
					public virtual List<OperatorEntity> FindByTitle(String title) {
						return FindByTitle(DefaultDBEnvironment.Database, title);
					}

					
					public virtual List<OperatorEntity> FindByTitle(Database database, String title) {
						return base.FindByField(database, "Title", title);
					}

					
					public virtual List<OperatorEntity> FindByValue(String value) {
						return FindByValue(DefaultDBEnvironment.Database, value);
					}

					
					public virtual List<OperatorEntity> FindByValue(Database database, String value) {
						return base.FindByField(database, "Value", value);
				}

				
    }
}
