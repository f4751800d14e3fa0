/*
 * Reads and writes appointment entities through a single AppointmentDAC that builds itself on
 * first use and registers with DatabaseManager. The instance is created either by
 * CreateInstanceWithoutInitialization, which passes initializeLater as true, or by the Instance
 * getter, which passes false, and whichever runs first decides which kind exists. The static
 * Insert, Update, Delete and FindAllStatic methods carry System.ComponentModel data-object
 * attributes for designer data binding, and each forwards to that instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
    [DataObject(true)]
    public class AppointmentDAC : AppointmentDACBase
    {
        #region constructor
        private AppointmentDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration happens in the constructor, so it runs once per constructed instance,
            // and the null checks below allow only one construction.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<AppointmentEntity>(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            // Has no effect once Instance has already built the singleton, so the initializeLater
            // choice applies only when this runs first.
            if (_instance == null)
            {
                _instance = new AppointmentDAC(true);
            }
        }
        #endregion

        #region instance handling

        #region instance
        private static AppointmentDAC _instance = null;

        public static AppointmentDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AppointmentDAC(false);
                }

                return _instance;
            }
        }
        #endregion // instance

        #endregion instance handling
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(AppointmentEntity _appointment)
        {
            Instance.insert(_appointment);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(AppointmentEntity _appointment)
        {
            Instance.update(_appointment);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(AppointmentEntity _appointment)
        {
            Instance.delete(_appointment);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<AppointmentEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
