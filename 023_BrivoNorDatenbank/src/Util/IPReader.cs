/*
 * Reads query results row by row through typed getters that turn database NULL into either a fixed
 * default or a C# null, and it opens the query lazily on the first Read. Read locks the Database
 * object and asks it for a ReaderConnectionContainer for the stored SQL and parameters, then locks
 * that container's connection. Close undoes this: it closes the reader, closes the connection
 * under connection pooling, and then releases the connection lock and the database lock.
 * ReaderConnectionContainer pairs a connection with its data reader and executes a stored command
 * only when the reader is first requested. IPReaderWrapper runs one query against several
 * environments and returns their rows one source after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.Datenbank.Util
{
      public class IPReader : IDisposable
      {
          /// <summary>
          /// Stays null until the first Read. Once it is set, the query counts as opened and later
          /// Read calls only advance the row.
          /// </summary>
          protected ReaderConnectionContainer _readerConnectionContainer;
          protected IDataReader _dataReader;
          protected bool _new_connection = false;
          /// <summary>
          /// True when Read obtained the lock on the Database object. Close gives that lock back
          /// only while UseSynchronousLocking is set.
          /// </summary>
          private bool _lockAquired = false;
          /// <summary>
          /// True once the lock on the container's connection is held. Close uses it so that lock
          /// is exited only once.
          /// </summary>
          private bool _connectionLockAquired = false;

          private Database _database = null;
          private string _sql = "";
          /// <summary>
          /// Query parameters by name, filled by SetParam and handed to GetDataReader on the first
          /// Read. Values set after that first Read do not reach the open query.
          /// </summary>
          private Dictionary<string, object> _parameter = new Dictionary<string, object>();


          /// <summary>
          /// Used implicitly by IPReaderWrapper, which opens no query of its own and instead points
          /// _dataReader and Database at its inner readers.
          /// </summary>
          internal IPReader()
        {

        }

          /// <summary>
          /// Lets the wrapper copy an inner reader's data reader into its own, so the inherited
          /// getters read from it.
          /// </summary>
          internal IDataReader Reader
          {
              get { return _dataReader; }
              set { _dataReader = value; }
          }

          /// <summary>
          /// Every non-nullable getter returns a fixed default for DBNull: 0, false, Guid.Empty or
          /// 0 ticks. Each Nullable variant returns null instead. The string overloads look the
          /// column up with GetOrdinal and delegate to the ordinal version.
          /// </summary>
          public virtual Decimal GetDecimal(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return new Decimal(0);
              }

              return _dataReader.GetDecimal(ordinal);
          }

          public virtual Decimal GetDecimal(string name)
          {
              return GetDecimal(_dataReader.GetOrdinal(name));
          }

          public virtual Decimal? GetNullableDecimal(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              // DBNull has already been handled above, so the zero branch of GetDecimal is not
              // reached from here.
              return this.GetDecimal(ordinal);
          }

          public virtual Decimal? GetNullableDecimal(string name)
          {
              return GetNullableDecimal(_dataReader.GetOrdinal(name));
          }

          public virtual Int64? GetNullableLong(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetLong(ordinal);
          }

          public virtual Int64? GetNullableLong(string name)
          {
              return GetNullableLong(_dataReader.GetOrdinal(name));
          }

          public virtual long GetLong(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return 0;
              }

              return _dataReader.GetInt64(ordinal);
          }

          public virtual long GetLong(string name)
          {
              return GetLong(_dataReader.GetOrdinal(name));
          }

          public virtual byte[] GetBlob(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }
              // Calling GetBytes with a null buffer returns the field length, which sizes the
              // array; the second call then copies the bytes. For example, a 5-byte value gives
              // new byte[5], then one copy of 5 bytes from offset 0.
              byte[] bts = new byte[_dataReader.GetBytes(ordinal, 0, null, 0, Int32.MaxValue)];
              _dataReader.GetBytes(ordinal, 0, bts, 0, bts.Length);
              return bts;
          }

          public virtual byte[] GetBlob(string name)
          {
              return GetBlob(_dataReader.GetOrdinal(name));
          }

          public virtual float GetFloat(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return (float)0.0;
              }

              return _dataReader.GetFloat(ordinal);
          }

          public virtual float GetFloat(string name)
          {
              return GetFloat(_dataReader.GetOrdinal(name));
          }
          public virtual float? GetNullableFloat(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetFloat(ordinal);
          }

          public virtual float? GetNullableFloat(string name)
          {
              return GetNullableFloat(_dataReader.GetOrdinal(name));
          }
          public virtual int GetInt(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return 0;
              }

              return _dataReader.GetInt32(ordinal);
          }

          public virtual int GetInt(string name)
          {
              return GetInt(_dataReader.GetOrdinal(name));
          }

          public virtual int? GetNullableInt(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetInt(ordinal);
          }

          public virtual int? GetNullableInt(string name)
          {
              return GetNullableInt(_dataReader.GetOrdinal(name));
          }
          public virtual byte GetByte(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return 0;
              }

              return _dataReader.GetByte(ordinal);
          }

          public virtual byte GetByte(string name)
          {
              return GetByte(_dataReader.GetOrdinal(name));
          }

          public virtual byte? GetNullableByte(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetByte(ordinal);
          }

          public virtual byte? GetNullableByte(string name)
          {
              return GetNullableByte(_dataReader.GetOrdinal(name));
          }

          public virtual short GetShort(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return 0;
              }

              return _dataReader.GetInt16(ordinal);
          }

          public virtual short GetShort(string name)
          {
              return GetShort(_dataReader.GetOrdinal(name));
          }

          public virtual short? GetNullableShort(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetShort(ordinal);
          }

          public virtual short? GetNullableShort(string name)
          {
              return GetNullableShort(_dataReader.GetOrdinal(name));
          }

          public virtual double GetDouble(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return 0;
              }

              return _dataReader.GetDouble(ordinal);
          }

          public virtual double GetDouble(string name)
          {
              return GetDouble(_dataReader.GetOrdinal(name));
          }

          public virtual double? GetNullableDouble(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return GetDouble(ordinal);
          }

          public virtual double? GetNullableDouble(string name)
          {
              return GetNullableDouble(_dataReader.GetOrdinal(name));
          }

          public virtual string GetString(int ordinal)
          {

              // The first check only assigns null to the reader. An ordinal beyond the field
              // count throws and leaves the reader as it is.
              if (_dataReader == null)
              {
                  _dataReader = null;
              }

              if (_dataReader.FieldCount <= ordinal)
              {
                  throw new IndexOutOfRangeException("ordinal");
              }

              // Unlike the value-type getters, a NULL string comes back as null rather than as a
              // default.
              if (_dataReader.IsDBNull(ordinal))
              {
                  return null;
              }

              return _dataReader.GetString(ordinal);
          }

          public virtual string GetString(string name)
          {
              return GetString(_dataReader.GetOrdinal(name));
          }

          public virtual bool GetBool(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
                  return false;

              return _dataReader.GetBoolean(ordinal);
          }

          public virtual bool GetBool(string name)
          {
              return GetBool(_dataReader.GetOrdinal(name));
          }

          public virtual bool? GetNullableBool(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
                  return null;

              return GetBool(ordinal);
          }

          public virtual bool? GetNullableBool(string name)
          {
              return GetNullableBool(_dataReader.GetOrdinal(name));
          }


          public virtual DateTime GetDateTime(int ordinal)
          {
              // A NULL date gives 0 ticks, the same value as DateTime.MinValue, so it cannot be
              // told apart from a stored minimum date; GetNullableDateTime keeps that difference.
              if (_dataReader.IsDBNull(ordinal))
                  return new DateTime(0);

              return _dataReader.GetDateTime(ordinal);
          }

          public virtual DateTime GetDateTime(string name)
          {
              return GetDateTime(_dataReader.GetOrdinal(name));
          }

          public virtual Guid? GetNullableGuid(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
                  return null;

              return GetGuid(ordinal);
          }

          public virtual Guid? GetNullableGuid(string name)
          {
              return GetNullableGuid(_dataReader.GetOrdinal(name));
          }

          public virtual Guid GetGuid(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
                  return Guid.Empty;

              return _dataReader.GetGuid(ordinal);
          }

          public virtual Guid GetGuid(string name)
          {
              return GetGuid(_dataReader.GetOrdinal(name));
          }



          public virtual DateTime? GetNullableDateTime(int ordinal)
          {
              if (_dataReader.IsDBNull(ordinal))
                  return null;

              return GetDateTime(ordinal);
          }

          public virtual DateTime? GetNullableDateTime(string name)
          {
              return GetNullableDateTime(_dataReader.GetOrdinal(name));
          }

          /// <summary>
          /// The first call opens the query. Every later call only moves the underlying reader
          /// forward, returning false once the rows run out.
          /// </summary>
          public virtual bool Read()
          {
              if (_readerConnectionContainer == null)
              {
                  // The result of MonitorEnter decides whether the database lock counts as held.
                  // The flag, not this call, drives the release in the catch block and in Close.
                  if (_database.MonitorEnter(_database))
                      _lockAquired = true;

                  try
                  {
                      _readerConnectionContainer = _database.GetDataReader(_sql, _parameter);
                  }
                  catch
                  {
                      // If opening fails, the database lock is given back before rethrowing, so a
                      // failed query does not keep it. This only happens while
                      // UseSynchronousLocking is set.
                      if (_lockAquired && _database.UseSynchronousLocking)
                      {
                          _database.MonitorExit(_database);
                          _lockAquired = false;
                      }
                      throw;
                  }


                  // If the connection lock cannot be taken, the container stays stored and the
                  // database lock stays marked as held. A following Close releases it.
                  if(!_database.MonitorEnter(_readerConnectionContainer.DbConnection))
                      throw new ConnectionInUseException();

                  


                  _connectionLockAquired = true;

                  // For a container built from a command, reading this property is what executes
                  // the command.
                  _dataReader = _readerConnectionContainer.DataReader;
              }

              return _dataReader.Read();
          }

          /// <summary>
          /// Closes the data reader, then the finally block releases everything else even if that
          /// close throws. Each release has its own empty catch, so one failure does not skip the
          /// next.
          /// </summary>
          public virtual void Close()
          {
              try
              {
                  if (_dataReader != null)
                      _dataReader.Close();
              }
              finally
              {
                  if (_database.UseConnectionPooling)
                  {
                      // If database uses connectionpooling the
                      // datareader holds the connection
                      // so we have to close the connection here himself
                      try
                      {
                          _database.CloseConnection();
                      }
                      catch
                      {

                      }
                  }

                 

                  // The locks are released only once a container exists: first the connection
                  // lock, then the database lock.
                  if (_readerConnectionContainer != null)
                  {
                      try
                      {
                          if (_connectionLockAquired)
                          {   
                              
                              _database.MonitorExit(_readerConnectionContainer.DbConnection);

                              _connectionLockAquired = false;
                          }
                      }
                      catch
                      {

                      }

                      try
                      {
                          // This matches the condition of the release in Read's catch block, so
                          // the database lock is only given back under UseSynchronousLocking.
                          if (_lockAquired && _database.UseSynchronousLocking)
                          {
                              _database.MonitorExit(_database);
                              _lockAquired = false;
                          }
                      }
                      catch
                      {

                      }
                  }
              }



          }


          /// <summary>
          /// Only stores the database and the SQL; no database work happens until Read.
          /// </summary>
          public IPReader(Database dbconn, string sql)
          {

              _database = dbconn;
              _sql = sql;

          }

          public Database Database
          {
              get { return _database; }
              set { _database = value; }
          }


          internal Dictionary<string, object> Parameter
          {
              get { return _parameter; }
              set { _parameter = value; }
          }

          /// <summary>
          /// Setting the same name again overwrites the earlier value.
          /// </summary>
          public virtual void SetParam(string p, object value)
          {
              _parameter[p] = value;
          }


          /// <summary>
          /// Calls Close, so a using block releases the reader, the connection and the locks.
          /// </summary>
          public void Dispose()
          {
              Close();
          }


      }

    // Wrapper Klasse für Reader, welcher nicht direkt auf einer Datenbank, sondern auf 
    // Environments arbeitet. Liest die Daten der Datasources nacheinander.
    class IPReaderWrapper : IPReader
    {
        /// <summary>
        /// The last exception thrown by an inner Read; it is rethrown once failures reach the
        /// number of environments.
        /// </summary>
        System.Exception cacheException;

        /// <summary>
        /// Failure count shared by construction and reading: environments whose reader could not be
        /// created and inner reads that threw both add to it.
        /// </summary>
        private int errcount = 0;
       

        List<DBEnvironment> _databaseenvironments;
        /// <summary>
        /// Index into _readers of the source now being read; it only moves forward.
        /// </summary>
        private int _activeReader;
        private List<IPReader> _readers = new List<IPReader>();
        /// <summary>
        /// Creates one reader per environment. A failing environment is counted and left out, so
        /// _readers can be shorter than the environment list; for example, 3 environments with 1
        /// failure give 2 readers. Only when every environment fails is the last exception thrown.
        /// </summary>
        public IPReaderWrapper(List<DBEnvironment> dbenvs, string sql)
        {
            if(dbenvs==null || dbenvs.Count<1)
                throw new ConfigurationException("At least one Environment must be configured!!!");

            _databaseenvironments = dbenvs;

            errcount = 0;
            System.Exception excCache = null;

            foreach (DBEnvironment dataenv in dbenvs)
            {
                try
                {
                    _readers.Add(dataenv.Database.GetReader(sql));
                }
                catch (System.Exception exc)
                {
                    errcount++;
                    excCache = exc;
                }

            }

            if (dbenvs.Count == errcount)
                throw excCache;

        }


        public override bool Read()
        {
            // Parameters set on the wrapper are pushed to the active reader before each read, so
            // every source runs with the same values; they only take effect on that reader's first
            // Read.
            _readers[_activeReader].Parameter = Parameter;

            bool myReadDone = false;

            try
            {
                myReadDone = _readers[_activeReader].Read();
            }
            catch (System.Exception exc)
            {
                // A reader that throws is treated as having no more rows, so reading moves on to
                // the next source.
                myReadDone = false;
                errcount++;

                cacheException = exc;
            }
            

            // For example, with two environments, one failing in the constructor and the other's
            // Read throwing makes the count 2, which equals the number of environments, so the
            // exception is rethrown.
            if (_databaseenvironments.Count == errcount)
                throw cacheException;

            // Pointing the inherited _dataReader and Database at the active source makes the typed
            // getters read the current row from it.
            _dataReader = _readers[_activeReader].Reader;
            Database = _readers[_activeReader].Database;

            // Trace with source A holding 2 rows and source B holding 1. Calls 1 and 2 read from
            // A. Call 3 gets false from A, moves to index 1 and recurses to return B's row. Call 4
            // finds B empty and index 2 past the end, so it returns false.
            if (myReadDone == false)
            {
                _activeReader++;
                if (_activeReader >= _readers.Count)
                {
                    return false;
                }

                return Read();
            }

            return true;
        }

        /// <summary>
        /// Closes each inner reader. The wrapper itself opened nothing, so the base Close is not
        /// called.
        /// </summary>
        public override void Close()
        {
            foreach (IPReader reader in _readers)
            {
                reader.Close();
            }
        }
    }


    /// <summary>
    /// Keeps the connection a reader runs on, so the connection can be locked and closed together
    /// with the reader.
    /// </summary>
    public class ReaderConnectionContainer
    {
        private IDbConnection _dbConnection = null;
        private IDbCommand _dbCommand = null;
        private IDataReader _dataReader = null;
        /// <summary>
        /// Stored for the delayed ExecuteReader call.
        /// </summary>
        private CommandBehavior _commandBehavior;

        public IDbConnection DbConnection
        {
            get { return _dbConnection; }
            set { _dbConnection = value; }
        }

        public IDataReader DataReader
        {
            get 
            {
                // For watchdog, the connection is released immedately.
                // We have to realiese a datareader somehow
                if (_dataReader == null)
                {
                    // Runs at most once; later reads of the property return the same reader.
                    _dataReader = _dbCommand.ExecuteReader(this._commandBehavior);
                }

                return _dataReader; 
            }
            set { _dataReader = value; }
        }


        /// <summary>
        /// The connection is taken from the command here, so it can be locked before the reader
        /// exists.
        /// </summary>
        public ReaderConnectionContainer(IDbCommand dbCommand, CommandBehavior commandBehavior)
        {
            _dbCommand = dbCommand;
            _commandBehavior = commandBehavior;
            // when conectionpooling is active the connection object is needed for
            // monitor entering and closing the connection after the reader is closed
            _dbConnection = _dbCommand.Connection;
        }

        /// <summary>
        /// Pairs a reader that already exists with its connection; nothing is executed later.
        /// </summary>
        public ReaderConnectionContainer(IDbConnection dbConnection, IDataReader dataReader)
        {
            _dataReader = dataReader;
            _dbConnection = dbConnection;
        }

    }
}
