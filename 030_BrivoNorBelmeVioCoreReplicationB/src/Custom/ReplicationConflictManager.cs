/*
 * Collects merge-replication conflicts for one publication. For every replicated article whose
 * table definition carries a business-object type, it reads the article's conflict table and pairs
 * each losing row with the winning row that has the same key in the replication database. Each
 * pair is recorded in a ReplicationDataViewedEntity keyed by a Guid for the row and a hash of the
 * losing row, and a record that already exists with both values is reused. The pairs are grouped
 * per table into ReplicationConflictTable objects. A separate path registers database environments
 * in the ReplicationDbEnvironment singleton, depending on which tables each environment contains.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Runtime.CompilerServices;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSync.Utils;

using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Info;
using System.Data.SqlClient;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom
{
    public class ReplicationConflictManager
    {
        /// <summary>
        /// Conflict tables are named as this prefix, the publication name, an underscore and the
        /// article name, as tableName is built below.
        /// </summary>
        private const string LOOSER_TABLE_PREFIX = "MSmerge_conflict_";
        /// <summary>
        /// Columns with this name, and rowguid, are not copied when a losing row is turned into a
        /// business object.
        /// </summary>
        private const string ORIGINDATASOURCE_COLUMN = "origin_datasource_id";

        /// <summary>
        /// Returns one table per sorted article that maps to a typed definition, is not a
        /// CfgTableDefinition table, and has a conflict table. Other articles are left out.
        /// Definitions and viewed records come from the global database; articles, conflict rows
        /// and winners come from replicationDatabase.
        /// </summary>
        public static List<ReplicationConflictTable> GetAllReplicationConflictTables(Database replicationDatabase, string publicationName)
        {
            List<ReplicationConflictTable> result = new List<ReplicationConflictTable>();

            Database dbCacheReferenceDatabase = GlobalDBEnvironment.Instance.Database;
            // The previous flag value is kept so that the finally block can restore it whatever
            // happens during the scan.
            bool reloadCachedObjectsOldValue = DatabaseManager.Instance.ReloadCachedObjects;

            try
            {
                // Turned on for the whole scan; the DatabaseManager flag is set back in the
                // finally block.
                DatabaseManager.Instance.ReloadCachedObjects = true;
                SysMergeArticlesDAC.Instance.ReloadCachedObjects = true;

                // paging not needed, because the number of articles will never hit 10^4
                List<SysMergeArticlesEntity> articles =
                    SysMergeArticlesDAC.Instance.FindAll(replicationDatabase);


                // Sorting by name makes the order of the returned tables follow the article names,
                // using culture-sensitive string comparison.
                articles.Sort(delegate(SysMergeArticlesEntity sm1, SysMergeArticlesEntity sm2)
                {
                    return sm1.Name.CompareTo(sm2.Name);
                });

                foreach (SysMergeArticlesEntity mergeArticle in articles)
                {
                    // The definition is looked up by owner-qualified name; for example, owner dbo
                    // and article Orders give dbo.Orders.
                    string tablename = mergeArticle.Destination_owner + "." + mergeArticle.Name;
                    List<CfgTableDefinitionEntity> tableDefinitions =
                        CfgTableDefinitionDAC.Instance.FindByName(dbCacheReferenceDatabase, tablename);

                    // Only the first matching definition is used. It must carry a business-object
                    // type, because both the winner's DAC and the losing object are built from
                    // that type.
                    if (tableDefinitions.Count != 0 &&
                        tableDefinitions[0].TableDefinitionType != null &&
                        mergeArticle.Name.StartsWith("CfgTableDefinition") == false)
                    {
                        CfgTableDefinitionEntity tableDefinition = tableDefinitions[0];

                        // All viewed records for this table are loaded once, then searched in
                        // memory for each conflict row.
                        List<ReplicationDataViewedEntity> replicationDataViewedList =
                            ReplicationDataViewedDAC.Instance.FindByReferencedCfgTableDefinitionID(dbCacheReferenceDatabase, tableDefinition.CfgTableDefinitionID);
                        List<ReplicationDataViewedEntity> replicationConflictList = new List<ReplicationDataViewedEntity>();

                        using (DataSet ds = new DataSet())
                        {
                            // For publication P and article Orders, this gives
                            // MSmerge_conflict_P_Orders.
                            string tableName = LOOSER_TABLE_PREFIX + publicationName + "_" + mergeArticle.Name;
                            // Checked under the same name that the SELECT below reads (the default schema,
                            // dbo on a replicated SQL Server database).
                            if (!replicationDatabase.ContainsTable(tableName))
                                continue;

                            /* only tables with an auto incrementing id are being checked */
                            replicationDatabase.FillDataSet(
                                "SELECT * FROM [" + tableName.Replace("]", "]]") + "]",
                                "looserTableName", ds);

                            /* iterating over the looser table rows */
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                // The first column is taken as the single key. It is passed
                                // unchanged to the winner lookup, but is turned into a Guid for
                                // the viewed record. If the first row's key type is not Guid or an
                                // integer type, the loop ends, and the table is still added with
                                // an empty list.
                                object dataRowID = row[0];
                                Type primaryKeyType = dataRowID.GetType();
                                // only creating BOs for tables with an auto incrementing id
                                if (primaryKeyType != typeof(Guid) &&
                                    primaryKeyType != typeof(Int16) &&
                                    primaryKeyType != typeof(Int32) &&
                                    primaryKeyType != typeof(Int64) &&
                                    primaryKeyType != typeof(byte))
                                    break;

                                // Integer keys from different tables give distinct Guids, because
                                // the table definition id fills the first eight bytes.
                                Guid uniqueId = GetGuidPrimaryKey(dataRowID, tableDefinition.CfgTableDefinitionID);
                                // Because the whole losing row is hashed, a changed loser for the
                                // same key finds no existing record and gets a new one.
                                Guid looserHashCode = IbofHashGenerator.GenerateHashCode(row);

                                ReplicationDataViewedEntity rep = replicationDataViewedList.Find(delegate(ReplicationDataViewedEntity rd)
                                {
                                    return rd.DataRowID == uniqueId &&
                                        rd.HashCode == looserHashCode;
                                });

                                // A record created here is saved below only if a winner is found.
                                if (rep == null)
                                {
                                    rep = new ReplicationDataViewedEntity(dbCacheReferenceDatabase);
                                    rep.ReferencedCfgTableDefinitionID = tableDefinition.CfgTableDefinitionID;
                                    rep.DataRowID = uniqueId;
                                    rep.HashCode = looserHashCode;
                                }

                                // getting entity from master db
                                AbstractBusinessObject winner = DatabaseManager.Instance.GetDACByType(tableDefinition.TableDefinitionType).FindUntypedBySinglePrimaryKey(replicationDatabase, dataRowID);
                                // The winner is fetched through the DAC registered for the
                                // definition's type. If that lookup yields null, the record is
                                // neither saved nor listed.
                                rep.ReplicationConflictWinner = winner;

                                // creating entity from looser
                                AbstractBusinessObject looser = GetBusinessObject(tableDefinition.TableDefinitionType, row);
                                // The loser is tied to the replication database, where its
                                // conflict row is stored.
                                looser.Database = replicationDatabase;
                                rep.ReplicationConflictLooser = looser;

                                // Pairs whose winner lookup gave null are dropped, so a record
                                // newly created for them is never saved.
                                if (rep.ReplicationConflictWinner != null)
                                {
                                    // Saving the pair stores its key and hash, so a later run
                                    // matches it in replicationDataViewedList instead of creating
                                    // another record.
                                    rep.Save();
                                    replicationConflictList.Add(rep);
                                }
                            }
                        }

                        // The table is named after the definition rather than the article.
                        // SetSaved sets its object state to Saved.
                        ReplicationConflictTable table = new ReplicationConflictTable(tableDefinition.Name, replicationConflictList);
                        table.SetSaved();
                        result.Add(table);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
                // Runs even when a query or lookup throws, so the flag is restored on failure too.
                DatabaseManager.Instance.ReloadCachedObjects = reloadCachedObjectsOldValue;
            }

            return result;
        }

        /// <summary>
        /// Turns the key of a row into a Guid that is unique over all tables: a Guid key stays as it
        /// is; an integer key is written into the last eight bytes of the table definition's Guid.
        /// (Not found in BelmeVioBaseEntity of this build, where the caller looked for it.)
        /// </summary>
        private static Guid GetGuidPrimaryKey(object primaryKey, Guid cfgTableDefinitionID)
        {
            if (primaryKey is Guid)
                return (Guid)primaryKey;
            // Example for key 42: the eight bytes of 42 in the machine's byte order (2A 00 00 00
            // 00 00 00 00 on little-endian hardware) replace bytes 8 to 15 of the definition id's
            // 16 bytes. Int16, Int32 and byte keys are first widened by Convert.ToInt64.
            byte[] bytes = cfgTableDefinitionID.ToByteArray();
            BitConverter.GetBytes(Convert.ToInt64(primaryKey)).CopyTo(bytes, 8);
            return new Guid(bytes);
        }

        /// <summary>
        /// Creates an instance through the type's parameterless constructor, then copies each
        /// column value by column name, turning DBNull into null.
        /// </summary>
        private static AbstractBusinessObject GetBusinessObject(Type businessObjectType, DataRow datarow)
        {
            AbstractBusinessObject result = Activator.CreateInstance(businessObjectType) as AbstractBusinessObject;
            foreach (DataColumn column in datarow.Table.Columns)
            {
                // setting AbstractBusinessObject's properties
                if (column.ColumnName.CompareTo(ORIGINDATASOURCE_COLUMN) != 0 &&
                    column.ColumnName.CompareTo("rowguid") != 0)
                {
                    // An exception while setting one column is swallowed, so the remaining columns
                    // are still copied and the object may be only partly filled.
                    try
                    {
                        object value = datarow[column] == DBNull.Value ? null : datarow[column];
                        result.SetPropertyValue(column.ColumnName, value);
                    }
                    catch
                    {

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// An environment with the CfgTableDefinition table becomes the core environment, and a
        /// later call replaces it. An environment with the merge-articles table is added to the
        /// replication list unless one with the same database name is already listed. Both checks
        /// apply independently. Returns true only when the environment was added to the list.
        /// </summary>
        public static bool AddToReplicationDbEnvironmentIfReplicated(DBEnvironment dbEnv)
        {
            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("", CfgTableDefinitionEntityInfo.CLASSNAME)))
            {
                ReplicationDbEnvironment.Instance.BelmeVioCoreDBEnv = dbEnv;
            }

            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("", SysMergeArticlesEntityInfo.CLASSNAME)))
            {
                string dbName = getDatabaseName(dbEnv);

                // Listed databases are matched by database name, which is stored as their
                // publication name.
                ReplicationDatabase rd = ReplicationDbEnvironment.Instance.ReplicationDBList.Find(delegate(ReplicationDatabase rdb)
                {
                    return rdb.PublicationName.CompareTo(dbName) == 0;
                });

                if (rd == null)
                {
                    ReplicationDbEnvironment.Instance.ReplicationDBList.Add(new ReplicationDatabase(dbName, dbEnv));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the current name with db_name() on SQL Server. For other connection types, or when
        /// no row comes back, it returns a fixed message, so all such environments share one name
        /// and only the first of them gets listed.
        /// </summary>
        private static string getDatabaseName(DBEnvironment dbEnv)
        {
            string result = "datase name could not be read from database";
            if (dbEnv.ConnectionTyp == EConnectionType.SqlServer)
            {
                using (IPReader reader = dbEnv.Database.GetReader("select db_name()"))
                {
                    if (reader.Read())
                    {
                        result = reader.GetString(0);
                    }
                }
            }
            return result;
        }
    }
}
