/*
 * Keeps one lazily created data-access object for JumpTypeEntity records behind a static Instance
 * property. Static Insert, Update, Delete and FindAllStatic forward to the inherited instance
 * operations, and the DataObject attributes let data source tools find them. To build the object
 * with the deferred flag, CreateInstanceWithoutInitialization has to run before Instance is first
 * read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Summary description for JumpTypeDAC.
    /// </summary>
    [DataObject(true)]
    public class JumpTypeDAC : JumpTypeDACBase
    {
        private static JumpTypeDAC _instance = null;

        private JumpTypeDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration happens in the constructor, so each new object adds itself to
            // DatabaseManager under JumpTypeEntity.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<JumpTypeEntity>(this);
        }

        /// <summary>
        /// Creates the instance without initialization. 
        /// Must be called before calling the Instance property if initialization is not desired.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new JumpTypeDAC(true);
            }
        }

        public static JumpTypeDAC Instance
        {
            get
            {
                // Lazy creation passes false, the opposite flag of
                // CreateInstanceWithoutInitialization.
                if (_instance == null)
                {
                    _instance = new JumpTypeDAC(false);
                }
                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(JumpTypeEntity _jumpType)
        {
            Instance.insert(_jumpType);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(JumpTypeEntity _jumpType)
        {
            Instance.update(_jumpType);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(JumpTypeEntity _jumpType)
        {
            Instance.delete(_jumpType);
        }

        /// <summary>
        /// Marked as the default select method; it returns whatever the inherited FindAll yields.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<JumpTypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
    }
}
