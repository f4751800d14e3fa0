using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// This class works in conjunction with the objectDataSource to provide the findAll method
	/// which is simply overridden to return specific data.</summary>
	[DataObject(true)]
	public class CfgRightTypeDAC : CfgRightTypeDACBase
	{
		/// <summary>
		/// Single shared instance. It is created lazily by Instance or by
		/// CreateInstanceWithoutInitialization, whichever runs first.
		/// </summary>
		private static CfgRightTypeDAC _instance = null;
	    private CfgRightTypeDAC(bool initializeLater)
            : base(initializeLater)
        {
			// Each new instance registers itself, so DatabaseManager.GetDAC can find it by entity
			// type.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }
        /// <summary>
        /// This Methods avoids making the first call to the database in the WebApplication!
        /// WARNING: This instance must not be used except for an copmplete reinitialisation!
        /// 
        /// Typical place is Global.asax "Application_Start"
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance already built a fully initialized object, that object is kept and
            // nothing is created here.
            if (_instance == null)
				{
				    _instance = new CfgRightTypeDAC(true);
				}
        }
        /// <summary>
        /// Instance of the class</summary>
        public static CfgRightTypeDAC Instance
        {
			get
				{
					if (_instance == null)
						{
							_instance = new CfgRightTypeDAC(false);
						}
					return _instance;
				}
        }

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgRightTypeEntity _cfgRightType)
		{
			// The static wrappers let an ObjectDataSource bind without holding an instance. All of
			// them go through the shared Instance.
			Instance.insert(_cfgRightType);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgRightTypeEntity _cfgRightType)
		{
			Instance.update(_cfgRightType);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgRightTypeEntity _cfgRightType)
		{
				
			Instance.delete(_cfgRightType);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgRightTypeEntity> FindAllStatic()
		{
			// Default Select method for data-bound controls. It returns every row, including
			// soft-deleted ones unless FindAll filters them.
			return Instance.FindAll();
		}
	
	}
}
