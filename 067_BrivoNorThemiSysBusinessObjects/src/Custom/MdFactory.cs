/*
 * Resolves type names against registered assemblies, and hands query and list requests to outside
 * code through static events. Callers register assemblies first and look types up afterwards. The
 * query methods pack each request into event args, raise the event, and return whatever a
 * subscriber stored in those args. Without subscribers, queries return the args' default empty
 * DataSet and list lookups return null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Data;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Impl;
namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public class MdFactory
    {

        public static string ROOTDATATABLENAME = "Main";
        public static string DEFAULTDATABASENAME = "Default";


        

        #region Singleton Pattern

        private static MdFactory _instance = null;

        internal static MdFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MdFactory();
                }
                return _instance;
            }
        }

        #endregion //Singleton Pattern



        /// <summary>
        /// Searches assemblies in registration order and returns the first hit. Returns null when
        /// nothing matches or no assembly has been registered yet.
        /// </summary>
        public Type FindTypeInternal(string typeName)
        {
            foreach (Assembly assembly in _assemblies)
            {
                Type type = assembly.GetType(typeName);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        public static  Type FindType(string typeName)
        {
           return Instance.FindTypeInternal(typeName);
        }



        internal void RegisterAssemblyInternal(Assembly assembly)
        {
            _assemblies.Add(assembly);
        }

        public static void RegisterAssembly(Assembly assembly)
        {
            Instance.RegisterAssemblyInternal(assembly);
        }


        public static event EventHandler<MdGetListSourceEventArgs> ThemisysGetListSource;

        /// <summary>
        /// Every subscriber receives the same args object, so when several handlers assign DataSet,
        /// the last one wins.
        /// </summary>
        protected internal static void OnThemisysGetQueryResult(MdGetListSourceEventArgs e)
        {
            if (ThemisysGetListSource != null)
            {
                ThemisysGetListSource(new object(), e);
            }
        }

        /// <summary>
        /// Wraps the SQL text and database name in a container with an empty parameter map before
        /// raising the event.
        /// </summary>
        internal static DataSet GetQueryResult(string databaseName, string query)
        {
            MdGetListSourceEventArgs e = new MdGetListSourceEventArgs(
                new ThemiSysQueryContainer() { Sql = query, ExecuteOnDatabase = databaseName, Parameter = new Dictionary<string,Object>() }
                );

            OnThemisysGetQueryResult(e);

            return e.DataSet;
        }

        internal static DataSet GetQueryResult(ThemiSysQueryContainer dfsq)
        {
            MdGetListSourceEventArgs e = new MdGetListSourceEventArgs(dfsq);

            OnThemisysGetQueryResult(e);

            return e.DataSet;
        }



        private List<Assembly> _assemblies = new List<Assembly>();        


        #region ThemisysGetIBOFListSource Event

        public static event EventHandler<MdGetIBOFListSourceEventArgs> ThemisysGetIBOFListSource;
        protected static void onThemisysGetIBOFListSource(MdGetIBOFListSourceEventArgs e)
        {
            if (ThemisysGetIBOFListSource != null)
            {                
                ThemisysGetIBOFListSource(new Object(), e);
            }
        }

        /// <summary>
        /// Returns the list a subscriber put into the args, or null when no handler is attached or
        /// none assigned Lst.
        /// </summary>
        internal static IList GetIBOFList(string ibfListName)
        {
            MdGetIBOFListSourceEventArgs e = new MdGetIBOFListSourceEventArgs(ibfListName);

            onThemisysGetIBOFListSource(e);

            return e.Lst;
        }
        #endregion
    }
}
