/*
 * Makes the LogInformation data access a single shared object and exposes static insert, update,
 * delete and select entry points for data-binding tools. The private constructor registers each
 * new instance with DatabaseManager. The two static factories create an instance only when none
 * exists, so whichever runs first decides the initializeLater flag. The static CRUD methods all go
 * through Instance, which creates a fully initialized DAC if none exists yet.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
    /// <summary>
    /// DataObject and DataObjectMethod from System.ComponentModel let designer data sources find
    /// these static methods as the default CRUD operations.
    /// </summary>
    [DataObject(true)]
    public class LogInformationDAC : BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base.LogInformationDACBase
    {
        /// <summary>
        /// Statische Instanz des DACs in der Anwendungsebene
        /// </summary>
        private static LogInformationDAC _instance;

        private LogInformationDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration happens in the constructor, so every path that builds the DAC makes it
            // known to DatabaseManager.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<LogInformationEntity>(this);
        }
        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing if an instance already exists; if this runs first, later Instance reads
            // return this object built with initializeLater true.
            if (_instance == null)
            {
                _instance = new LogInformationDAC(true);
            }
        }
        
        /// <summary>
        /// Singleton
        /// </summary>
        public static LogInformationDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LogInformationDAC(false);
                }
                return _instance;
            }
        }
        #region CRUDS-Operations
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(LogInformationEntity _logInformation)
        {
            BrivoNor.BelmeVioCore.BusinessObjects.DAC.LogInformationDAC.Instance.insert(_logInformation);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(LogInformationEntity _logInformation)
        {
            BrivoNor.BelmeVioCore.BusinessObjects.DAC.LogInformationDAC.Instance.update(_logInformation);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(LogInformationEntity _logInformation)
        {
            BrivoNor.BelmeVioCore.BusinessObjects.DAC.LogInformationDAC.Instance.delete(_logInformation);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<LogInformationEntity> FindAllStatic()
        {
            return BrivoNor.BelmeVioCore.BusinessObjects.DAC.LogInformationDAC.Instance.FindAll();
        }

        #endregion
    }
}
