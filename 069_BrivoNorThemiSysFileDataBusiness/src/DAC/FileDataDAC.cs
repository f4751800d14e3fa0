/*
 * Stores and reads document file contents in the DMS.DocumentFile table, using the plain table
 * name on SQL Server connections and the bracketed name on any other connection type. SaveFile
 * reads its input in 4194304-byte blocks. The first block inserts the row. Later blocks are
 * appended, either with UPDATE .WRITE on SQL Server or through an updatable SqlCeResultSet that
 * stays open across iterations on Dynamic connections. ReadFile returns a stream built over a
 * sequential reader of the Data column. The other methods look up rows by DocumentFileID to delete
 * or count them, find unindexed or unreferenced ones, search the extracted text, and store or read
 * that text with its IndexState.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.IO;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Utils;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Enums;

namespace BrivoNor.ThemiSys.FileDataBusinessObjects.DAC
{
    public class FileDataDAC
    {
        public const string DOCUMENTFILETABLENAME = "DMS.DocumentFile";
        public const string DOCUMENTFILETABLENAMECF = "[DMS.DocumentFile]";

        /// <summary>
        /// Any connection type other than SqlServer gets the bracketed form, which quotes the dot
        /// as part of one identifier instead of separating schema and table.
        /// </summary>
        private static string getDocumentFileTableName(Database database)
        {
            if (database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                return DOCUMENTFILETABLENAME;
            else
                return DOCUMENTFILETABLENAMECF;
        }

        public static Stream ReadFile(Database db, Guid fileIdentifier)
        {
            #region Read from file
            // The table name is concatenated into the SQL and the key is bound as a parameter; the
            // cast requires db to be an AdoDotNetDatabase.
            IDbCommand dbCommand = ((AdoDotNetDatabase)db).GetCommand("SELECT DATA FROM " + getDocumentFileTableName(db) + " WHERE DOCUMENTFILEID =@DOCUMENTFILEID");

            IDbDataParameter parameter = dbCommand.CreateParameter();
            parameter.ParameterName = "@DOCUMENTFILEID";
            parameter.Value = fileIdentifier;
            dbCommand.Parameters.Add(parameter);

            // SequentialAccess lets the Data column be read in pieces instead of loading the whole
            // binary value at once; the reader is not closed here but passed on to the returned
            // stream.
            IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.SequentialAccess);

            ReadVarBinaryFromDBStream stream = new ReadVarBinaryFromDBStream(reader);
            return stream;
            #endregion
        }

        /// <summary>Speichert die Datei in die Datenbank</summary>
        /// <param name="tmpFileName">Falls nicht leer, wird die Datei zusätzlich in den angegebenen Pfad geschrieben</param>
        public static long SaveFile(Database db, Guid documentFileID, Stream stream, string tmpFileName)
        {
            #region Save to file
            // The using block disposes the caller's stream once saving ends, whether it succeeds
            // or fails.
            using (stream)
            {
                // 4194304 = 2^22, number of bytes read from Stream and stored in DB per block
                int bufferLength;
                if (db.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                    bufferLength = 4194304; //es gibt kein limit, aber viele Treiber haben Probleme mit blockgrößen>= 4mb
                else
                    bufferLength = 4194304; // CE hat 4mb blockgröße

                long totalBytesReadFromStream = 0;
                byte[] buffer = new byte[bufferLength];
                int readLength = 0;
                // An empty stream never enters the loop, so no row is written and 0 is returned.
                bool isFirstRun = true;

                Database database = db;

                // rs and dataColumnIndex are set only on the Dynamic path's first block and are
                // reused for every later block.
                SqlCeResultSet rs = null;
                int dataColumnIndex = -1;

                Stream tmpFile = null;
                try
                {
                    #region Special code for LogStream
                    //special code for logging
                    if (!string.IsNullOrEmpty(tmpFileName))
                    {
                        // FileMode.Create truncates any existing file at tmpFileName; the file
                        // receives the same bytes as the database.
                        tmpFile = File.Open(tmpFileName, FileMode.Create);

                    }
                    #endregion
                    while ((readLength = stream.Read(buffer, 0, bufferLength)) > 0)
                    {
                        Dictionary<string, object> paras = new Dictionary<string, object>();
                        // Full reads reuse the buffer. A short final read, e.g. 1000 bytes, is
                        // copied into a 1000-byte array so leftover bytes from the previous block
                        // do not reach the database.
                        byte[] toSave = buffer;
                        totalBytesReadFromStream += readLength;
                        if (buffer.Length != readLength)
                        {
                            toSave = new byte[readLength];
                            Array.Copy(buffer, toSave, readLength);
                        }
                        if (tmpFile != null)
                            tmpFile.Write(toSave, 0, readLength);

                        paras["bindata"] = toSave;
                        paras["pk"] = documentFileID;

                        // The first block inserts the row and every later block appends to it. A
                        // connection type that is neither SqlServer nor Dynamic runs no statement,
                        // but the stream is still read and counted.
                        if (isFirstRun)
                        {
                            if (database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                            {
                                database.ExecuteNonQuery("INSERT INTO " + getDocumentFileTableName(db) + " (DocumentFileID,Data) values (@pk,@bindata)", paras);
                            }
                            else if (database.Dbenvironment.ConnectionTyp == EConnectionType.Dynamic)
                            {
                                database.ExecuteNonQuery("INSERT INTO " + getDocumentFileTableName(db) + " (DocumentFileID,Data) values (@pk,@bindata)", paras);


                                // After the insert, the same row is opened as an updatable result
                                // set on the database's SqlCeConnection, and the first block is
                                // written at offset 0. The command is disposed, but rs stays open
                                // for later blocks.
                                using (SqlCeCommand cmd = new SqlCeCommand())
                                {
                                    cmd.Connection = database.Dbenvironment.Database.GetConnection() as SqlCeConnection;
                                    cmd.CommandText = "SELECT [DMS.DocumentFile].* FROM [DMS.DocumentFile] WHERE DocumentFileID = @pk";
                                    cmd.Parameters.Add(new SqlCeParameter("pk", paras["pk"]));
                                    rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable);

                                    // Read positions rs on the row that was just inserted; the
                                    // Data ordinal is looked up once and kept.
                                    rs.Read();

                                    dataColumnIndex = rs.GetOrdinal("Data");
                                    rs.SetBytes(dataColumnIndex, 0, toSave, 0, toSave.Length);
                                }
                            }

                            isFirstRun = false;
                        }
                        else
                        {
                            if (database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                            {
                                // .WRITE with a null offset appends @bindata to the end of the
                                // existing Data value; here the table name is written directly,
                                // not taken from getDocumentFileTableName.
                                database.ExecuteNonQuery("UPDATE DMS.DocumentFile SET Data .WRITE (@bindata,null,null) where DocumentFileID=@pk", paras);
                            }
                            else if (database.Dbenvironment.ConnectionTyp == EConnectionType.Dynamic)
                            {
                                // The total already includes this block, so the offset is where
                                // the block starts: the third full block arrives with a total of
                                // 12582912 and is written at 8388608. Update saves the row after
                                // each block.
                                rs.SetBytes(dataColumnIndex, totalBytesReadFromStream - readLength, toSave, 0, toSave.Length);
                                rs.Update();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure deletes the partly written row by DocumentFileID before
                    // rethrowing, so no truncated data is left behind.
                    IPDelete ipDelete = database.GetDelete(getDocumentFileTableName(db));
                    ipDelete.SetPrimaryKey("DocumentFileID", documentFileID);
                    ipDelete.Execute();
                    throw ex;
                }
                finally
                {
                    // The temporary copy and the result set are closed whether saving succeeded or
                    // not.
                    if (tmpFile != null)
                        tmpFile.Close();
                    if (rs != null)
                        rs.Close();
                }

                return totalBytesReadFromStream;
            }
            #endregion
        }

        public static bool DeleteFile(Database db, Guid documentFileID)
        {
            // Returns true only when exactly one row was removed, and false for an unknown ID. The
            // ID is written into the SQL text, so the parameter dictionary is empty.
            return (db.ExecuteNonQuery("DELETE FROM " + getDocumentFileTableName(db) + " WHERE DocumentFileID ='" + documentFileID.ToString() + "'",
                new Dictionary<string, object>()) == 1);
        }

        public static bool IsFileAvailable(Database db, Guid documentFileID)
        {
            // Counts rows with this ID and is true only for a count of one; the result is unboxed
            // as int.
            return (((int)db.GetSqlRes("Select count(*) from " + getDocumentFileTableName(db) + " where DocumentFileID='" + documentFileID.ToString() + "'")) == 1);
        }

        public static List<Guid> GetUnindexedDocumentFileIDs(Database db, uint resultLimit)
        {
            List<Guid> ret = new List<Guid>();

            // resultLimit goes into TOP(n). Only rows with IndexState NotIndexed (0) match, in
            // whatever order the database returns them.
            DataTable dt = db.GetDataTable("SELECT TOP(" + resultLimit.ToString() + ") DocumentFileID FROM " + getDocumentFileTableName(db) + " WHERE IndexState=" + ((int)IndexState.NotIndexed).ToString());

            foreach (DataRow dr in dt.Rows)
            {
                ret.Add((Guid)dr["DocumentFileID"]);
            }

            return ret;
        }

        /// <summary>
        /// Searches for DocumentFileIDs in the DocumentFileTable wich have no reference to a
        /// DocumentVersions
        /// </summary>
        public static List<Guid> GetUnboundedDocumentFileIDs(Database db)
        {
            List<Guid> ret = new List<Guid>();

            // Loads every DocumentFileID in the table and then runs one lookup per row, so the
            // cost grows with the size of the table.
            DataTable dt = db.GetDataTable("SELECT DocumentFileID FROM " + getDocumentFileTableName(db) );

            foreach (DataRow dr in dt.Rows)
            {
                // A row is kept when the lookup with its DocumentFileID returns null.
                if (DocumentVersionDAC.Instance.FindByDocumentVersionID((Guid)dr["DocumentFileID"]) == null)
                {
                    ret.Add((Guid)dr["DocumentFileID"]);
                }
            }

            return ret;
        }

        public static List<Guid> FindFreeText(Database dbSession, string textToFind, bool useFullTextCatalog, int maxSearchResults)
        {
            // Plain search uses LIKE on datacontent; the full-text variant uses CONTAINS, which
            // needs a full-text index on that column.
            string sql = "DocumentFileID from " + getDocumentFileTableName(dbSession) + " WHERE datacontent like @textToFind";
            if (useFullTextCatalog)
                sql = "DocumentFileID from " + getDocumentFileTableName(dbSession) + " WHERE contains(datacontent,@textToFind)";

            // A limit of zero or less adds no TOP clause. Otherwise TOP is one above the limit,
            // e.g. 10 gives top 11, so the list can hold maxSearchResults + 1 IDs.
            if (maxSearchResults <= 0)
                sql = "Select " + sql;
            else
                sql = "Select top " + (maxSearchResults + 1).ToString() + " " + sql;

            List<Guid> ret = new List<Guid>();

            using (IPReader reader = dbSession.GetReader(sql))
            {
                // For CONTAINS the term is wrapped as the quoted pattern "*text*". For LIKE it
                // becomes %text%, where any % or _ inside textToFind still acts as a wildcard.
                if (useFullTextCatalog)
                    reader.SetParam("textToFind", "\"*" + textToFind + "*\"");
                else
                    reader.SetParam("textToFind", '%' + textToFind + '%');

                while (reader.Read())
                {
                    ret.Add(reader.GetGuid(0));
                }
            }

            return ret;
        }

        /// <summary>
        /// The argument named documentVersionID is matched against the DocumentFileID column.
        /// </summary>
        public static void SaveDataContent(Database db, Guid documentVersionID, string content, IndexState indexState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["content"] = content;
            parameters["IndexState"] = indexState;
            parameters["documentfileid"] = documentVersionID;

            // The affected-row count is ignored, so an unknown ID changes nothing and raises no
            // error here.
            db.ExecuteNonQuery("UPDATE " + getDocumentFileTableName(db) + " SET DataContent=@content,IndexState=@IndexState where documentfileid=@documentfileid", parameters);
        }

        public static long GetDataSize(Database db, Guid documentVersionID)
        {
            // LEN measures the Data value in bytes; the ID is written into the SQL text, and the
            // result is unboxed as long.
            return (long)db.GetSqlRes("SELECT CAST(LEN(data) AS integer) FROM " + getDocumentFileTableName(db) + " WHERE documentFileID='" + documentVersionID.ToString() + "'");
        }

        /// <summary>
        /// Fills both ref arguments from the matching row and returns true. If no row exists, it
        /// returns false and leaves them unchanged.
        /// </summary>
        public static bool GetDataContentAndIndexState(Database db, Guid documentFileId, ref string dataContent, ref IndexState indexState)
        {
            DataTable result = db.GetDataTable("SELECT dataContent, IndexState FROM " + getDocumentFileTableName(db) + " WHERE DocumentFileID='" + documentFileId.ToString() + "'");

            if (result.Rows.Count == 0)
            {
                return false;
            }

            // A database NULL arrives as DBNull, whose ToString is empty, so missing text yields
            // "" on either branch.
            if (result.Rows[0]["DataContent"] == null)
                dataContent = "";
            else
                dataContent = result.Rows[0]["DataContent"].ToString();

            // The value is unboxed as int, narrowed to byte and cast to the enum, e.g. 5 becomes
            // SuccessfulIndexed; this needs the column to arrive as Int32.
            indexState = (IndexState)((byte)((int)result.Rows[0]["IndexState"]));

            return true;
        }
    }
}
