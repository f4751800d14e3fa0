/*
 * Turns QueryDACBase into a lazily created singleton that registers itself with DatabaseManager,
 * so that a later GetDAC<QueryEntity>() call finds it. Static Insert, Update, Delete and
 * FindAllStatic wrap the instance methods, and their DataObject attributes mark them as the
 * class's data object methods.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
    #region QueryDAC class

    [DataObject(true)]
    public class QueryDAC : QueryDACBase
    {
        #region QueryDAC singleton

        private static QueryDAC _instance;

        /// <summary>
        /// Private, so instances come only from CreateInstanceWithoutInitialization or Instance;
        /// each constructed object registers itself with DatabaseManager.
        /// </summary>
        private QueryDAC(bool initializeLater) : base(initializeLater)
        {
            //By calling RegisterBusinessObjectDAC the DAC that is using this DatabaseManager
            //will be always registered for a specific type like QueryEntity, so that further requests can
            //ask for this mapping using method GetDAC.             
            DatabaseManager.Instance.RegisterBusinessObjectDAC<QueryEntity>(this);
        }

        /// <summary>
        /// Creates the instance with initializeLater set to true if none exists yet; a later
        /// Instance call then returns this same object rather than building one with false.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new QueryDAC(true);
            }
        }

        /// <summary>
        /// Builds the instance with initializeLater false on first access; the null check runs on
        /// every read.
        /// </summary>
        public static QueryDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QueryDAC(false);
                }
                return _instance;
            }
        }
        #endregion

        #region QueryDAC static methods defining DataObject methods if QueryDAC.cs is in App_Code

        /// <summary>
        /// The static wrappers go through Instance, so the first call also creates and registers
        /// the DAC.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(QueryEntity _query)
        {
            Instance.insert(_query);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(QueryEntity _query)
        {
            Instance.update(_query);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(QueryEntity _query)
        {
            Instance.delete(_query);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<QueryEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
    }
    #endregion
}
