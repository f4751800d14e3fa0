/*
 * Creates and manages DFS objects through a single, lazily created instance; the public static
 * methods forward to internal instance methods. The instance holds a user-rights manager, which is
 * passed to every DFSImpl it builds, and a list of assemblies that FindType searches in the order
 * they were added. GetAllDFS loads every stored query through QueryDAC and builds one DFS per
 * query name, and TestAllDFS runs Test on each one and adds up the results. Running a query is
 * left to subscribers of the static DfsGetListSource event, who supply the DataSet on the event
 * arguments.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Reflection;
using BrivoNor.URMInterfaces;
using BrivoNor.DynamicFilterSearch.BL.Core.Impl;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.Datenbank;

namespace BrivoNor.DynamicFilterSearch.BL.Core
{
    public class DFSFactory
    {
        public static string ROOTDATATABLENAME = "Main";
        public static string DEFAULTDATABASENAME = "Default";
        static DFSFactory _instance = null;
        /// <summary>
        /// Starts as a WindowsUserRightsManager. Each DFSImpl gets the manager that is current when
        /// it is created, so call SetUserrightsManager before creating any DFS.
        /// </summary>
        IUserRightsManager _userRightsManager = new WindowsUserRightsManager();
        List<Assembly> _assemblies = new List<Assembly>();

        #region Construktor
        DFSFactory()
        {
            // The Windows Forms assembly goes in first, so FindType checks it before any assembly
            // added through RegisterAssembly.
            _assemblies.Add(typeof(System.Windows.Forms.Button).Assembly);
        }
        #endregion

        #region Internas
        internal static DFSFactory Instance
        {
            get {
                // Built on first access and then reused for every later static call.
                if (_instance == null)
                {
                    _instance = new DFSFactory();
                }
                return _instance;
            }
        }
        #endregion

        #region Internal-CreateDFS
        internal IDFS CreateDFSInternal(string filterName, IDBEnvironment dbEnvironment)
        {
            // A null environment picks the DFSImpl constructor that takes no environment.
            if (dbEnvironment == null)
            {
                return new DFSImpl(filterName, _userRightsManager);
            }
            else
            {
                return new DFSImpl(filterName, _userRightsManager, dbEnvironment);
            }

        }

        internal IDFS CreateDFSInternal(QueryEntity query, IDBEnvironment dbEnvironment)
        {
            if (dbEnvironment == null)
            {
                return new DFSImpl(query, _userRightsManager);
            }
            else
            {
                return new DFSImpl(query, _userRightsManager, dbEnvironment);
            }
        }
        public Type FindTypeInternal(string typeName)
        {
            foreach (Assembly assembly in _assemblies)
            {
                // Assembly.GetType returns null when the name is not in that assembly. The first
                // assembly that knows the name wins, and null comes back only when none of them
                // does.
                Type type = assembly.GetType(typeName);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
        public static Type FindType(string typeName)
        {
            return Instance.FindTypeInternal(typeName);
        }

        #endregion

        #region SetUserrightsManager
        internal void SetUserrightsManagerInternal(IUserRightsManager userRightsManager)
        {
            if (userRightsManager == null)
            {
                // On null the current manager stays in place.
                throw new ArgumentException("userRightsManager");
            }
            _userRightsManager = userRightsManager;
        }
        #endregion

        #region RegisterAssembly
        internal void RegisterAssemblyInternal(Assembly assembly)
        {
            // Duplicates are not checked, so an assembly added twice is just searched twice.
            _assemblies.Add(assembly);
        }
        #endregion

        #region static Methodes
        public static void SetUserrightsManager(IUserRightsManager userRightsManager)
        {
            Instance.SetUserrightsManagerInternal(userRightsManager);
        }
        public static void RegisterAssembly(Assembly assembly)
        {
            Instance.RegisterAssemblyInternal(assembly);
        }
        #region CreateDFS
        public static IDFS CreateDFS(string filterName)
        {
            return CreateDFS(filterName, null);
        }
        public static IDFS CreateDFS(string filterName, IDBEnvironment dbEnvironment)
        {
            return Instance.CreateDFSInternal(filterName, dbEnvironment);
        }

        public static IDFS CreateDFS(QueryEntity query)
        {
            return CreateDFS(query, null);
        }
        public static IDFS CreateDFS(QueryEntity query, IDBEnvironment dbEnvironment)
        {
            return Instance.CreateDFSInternal(query, dbEnvironment);
        }
        #endregion

        #region TestAllDFS
        public static TestResult TestAllDFS()
        {
            return Instance.TestAllDFSInternal();
        }

        internal TestResult TestAllDFSInternal()
        {
            TestResult result = new TestResult();
            // The protocol joins each DFS's protocol followed by a blank line, and the counts are
            // sums. For example, results of 3 of 4 and 2 of 2 give Success 5 and TestCount 6.
            result.Protocol = "";
            result.Success = 0;
            result.TestCount = 0;
            foreach (IDFS dfs in GetAllDFS())
            {
                TestResult dfsResult = dfs.Test();
                result.Protocol = result.Protocol+ dfsResult.Protocol+"\n\n";
                result.Success += dfsResult.Success;
                result.TestCount += dfsResult.TestCount;
            }
            return result;
        }
        #endregion

        #region GetAllDFS
        public static List<IDFS> GetAllDFS()
        {
            return GetAllDFS(null);
        }
        public static List<IDFS> GetAllDFS( IDBEnvironment dbEnvironment)
        {
            List<IDFS> all = new List<IDFS>();
            List<QueryEntity> queries = QueryDAC.Instance.FindAll();
            foreach (QueryEntity query in queries)
            {
                // Each DFS is built again from the query's name rather than from the loaded
                // entity, so it goes through the name overload.
                all.Add(CreateDFS(query.Name, dbEnvironment));
            }
            return all;
        }
        #endregion

        #region Events
        public static event EventHandler<DfsGetListSourceEventArgs> DfsGetListSource;

        protected internal static void OnDfsGetQueryResult(DfsGetListSourceEventArgs e)
        {
            // With no subscriber no handler runs, and GetQueryResult returns e.DataSet exactly as
            // the event arguments were constructed.
            if (DfsGetListSource != null)
            {
                // The event is static, so a new Object stands in as the sender.
                DfsGetListSource(new Object(), e);
            }   
        }

        internal static DataSet GetQueryResult(String databaseName, String query)
        {
            DFSQueryContainer dfsq = new DFSQueryContainer();
            dfsq.Sql = query;
            dfsq.ExecuteOnDatabase = databaseName;
            // The raw SQL carries an empty parameter dictionary. Subscribers receive only the SQL
            // text and the name of the target database.
            dfsq.Parameter = new Dictionary<string, object>();
            DfsGetListSourceEventArgs e = new DfsGetListSourceEventArgs(dfsq);
            OnDfsGetQueryResult(e);

            return e.DataSet;
        }

        internal static DataSet GetQueryResult(DFSQueryContainer dfsq)
        {
            // The caller's container is passed through unchanged, keeping its own parameters.
            DfsGetListSourceEventArgs e = new DfsGetListSourceEventArgs(dfsq);
            OnDfsGetQueryResult(e);

            return e.DataSet;
        }
        #endregion

        #endregion
    }
}
