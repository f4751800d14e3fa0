/*
 * Keeps the list of DBEnvironment configurations behind a static Instance and reads and writes it
 * as XML. LoadFromXml closes the current entries' connections, deserializes a temporary object,
 * fills each entry's password placeholder through SetPassword and registers the entries into
 * Instance, which it returns. WriteConfigToXml swaps each entry's initial and live connection
 * strings around serialization so the file keeps the unresolved form. The Database property
 * returns the single entry's Database, or a MultipleConnectionDatabase spanning all entries, which
 * is rebuilt on every register and unregister.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using BrivoNor.Datenbank.Database_Impl;

namespace BrivoNor.Datenbank
{
	[XmlRoot]
	public class GlobalDBEnvironment : IDBEnvironment
	{
		internal const string PASSWORDPLACEHOLDER = "{@PASSWORD}";
		/// <summary>
		/// Shared object filled by LoadFromXml and RegisterDatabase; the object XmlSerializer
		/// creates is used only as a temporary.
		/// </summary>
		public static readonly GlobalDBEnvironment Instance = new GlobalDBEnvironment();
		private List<DBEnvironment> _dbenvironments = new List<DBEnvironment>();
		/// <summary>
		/// the different DBEnvironment-configurations
		/// </summary>
		[XmlElement]
		public List<DBEnvironment> Dbenvironments
		{
			get
			{
				return _dbenvironments;
			}
			set
			{
				_dbenvironments = value;
			}
		}

		private MultipleConnectionDatabase _multipleConnectionDatabase;

		public GlobalDBEnvironment()
		{
		}


		public static GlobalDBEnvironment LoadFromXml(string xmlDatei)
		{
			return LoadFromXml(xmlDatei, "");
		}
		public static GlobalDBEnvironment LoadFromXml(string xmlDatei, string dbPassword)
		{
			// when DBEnvironment was already initialized use close connection
			if (Instance != null)
			{
				foreach (DBEnvironment cur in Instance.Dbenvironments)
				{
					cur.EstablishConnectionWhileCreating = false; // when closing connection on pooled connection,
					// connection is initialized and closed
					cur.Database.CloseConnection();
				}
			}
			XmlSerializer ser = new XmlSerializer(typeof(GlobalDBEnvironment));
			StreamReader reader = null;
			try
			{
				// check iff  path is rooted abort  and determine full path of configfile
				string xmlDateiPfad = xmlDatei;
				if (!Path.IsPathRooted(xmlDatei))
				{
					// Relative paths are resolved against the executing assembly's directory, not
					// the current working directory.
					xmlDateiPfad = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + xmlDateiPfad;
				}
				reader = new StreamReader(xmlDateiPfad);
				GlobalDBEnvironment obj = (GlobalDBEnvironment)ser.Deserialize(reader);
				// Entries are replaced only after deserialization succeeds; a missing or malformed
				// file throws before the list is cleared, leaving the old entries registered with
				// their connections closed.
				Instance.Dbenvironments.Clear();
				foreach (DBEnvironment db in obj.Dbenvironments)
				{
					db.SetPassword(dbPassword); // fills placeholder {@PASSWORD} with password in connectionstring
					Instance.RegisterDatabase(db);
				}
				return Instance;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
		}



		public void WriteConfigToXml(string xmlDatei)
		{
			XmlSerializer ser = new XmlSerializer(typeof (GlobalDBEnvironment));
			StreamWriter w = null;
			try
			{
				foreach (DBEnvironment db in Dbenvironments)
				{
					// Puts each entry's initial connection string in place for writing; the second
					// loop swaps them back.
					db.ExchangeInitialAndLiveConnectionString();
				}
				w = new StreamWriter(xmlDatei);
				ser.Serialize(w, this);
				foreach (DBEnvironment db in Dbenvironments)
				{
					db.ExchangeInitialAndLiveConnectionString();
				}
			}
			finally
			{
				if (w != null)
				{
					w.Close();
				}
			}
		}

		public DBEnvironment this[int i]
		{
			get
			{
				return _dbenvironments[i];
			}
		}

		/// <summary>
		/// Returns the first entry whose Name is equal under ordinal, case-sensitive comparison; an
		/// unknown name throws IndexOutOfRangeException.
		/// </summary>
		public DBEnvironment this[string name]
		{
			get
			{
				foreach (DBEnvironment cur in _dbenvironments)
				{
					if (cur.Name == name)
					{
						return cur;
					}
				}
				throw new IndexOutOfRangeException(name + " does not exist in DBEnvironments!");
			}
		}

		public int Count
		{
			get
			{
				return _dbenvironments.Count;
			}
		}

		public void RegisterDatabase(DBEnvironment dbenvironment)
		{
			_dbenvironments.Add(dbenvironment);
			// Rebuilt after each change, so the combined database covers the list as changed here.
			_multipleConnectionDatabase = new MultipleConnectionDatabase(_dbenvironments);
		}

		public void UnregisterDatabase(DBEnvironment dbenvironment)
		{
			_dbenvironments.Remove(dbenvironment);
			_multipleConnectionDatabase = new MultipleConnectionDatabase(_dbenvironments);
		}

		public Database Database
		{
			get
			{
				// With several entries the combined database is returned, with exactly one the
				// entry's own Database including its per-thread or session handling, and with none
				// a ConfigurationException.
				if (_dbenvironments.Count > 1)
				{
					if (_multipleConnectionDatabase == null)
					{
						_multipleConnectionDatabase = new MultipleConnectionDatabase(_dbenvironments);
					}
					return _multipleConnectionDatabase;
				}
				else if (_dbenvironments.Count == 1)
				{
					return _dbenvironments[0].Database;
				}
				else
				{
					throw new BrivoNor.Datenbank.Exceptions.ConfigurationException("No database registered!\n\n please register a database first" +
						", by calling either GlobalDBEnvironment.LoadFromXML(\"DBConfig.xml\") " +
						"or manually by calling GlobalDBEnvironment.RegisterDatabase(new DBEnvironment(\"connectionstring ...\",EConnectionType.SqlServer))");
				}
			}
		}
        public bool IsConfigured
        {
            get
            {
                return _dbenvironments.Count > 0;
            }
        }
	}
}
