/*
 * TabellenkonfigurationDAC keeps one shared data access object for TabellenkonfigurationEntity on
 * top of TabellenkonfigurationDACBase. Whichever of CreateInstanceWithoutInitialization or
 * Instance runs first decides whether the base initializes later or at once. The constructor also
 * registers the object with DatabaseManager. The static wrappers marked with DataObjectMethod all
 * go through Instance.
 */
namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using BrivoNor.MLD_old.BusinessObjects.DAC.Base;
	using BrivoNor.MLD_old.BusinessObjects.Entities;

	/// <summary>
	/// DataAccessClass for Database-Table Tabellenkonfiguration.
	/// </summary>
	[DataObject(true)]
	public class TabellenkonfigurationDAC: TabellenkonfigurationDACBase
	{
		#region Singleton & Ctor

        private TabellenkonfigurationDAC(bool initializeLater) : base(initializeLater)
        {
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<TabellenkonfigurationEntity>(this);
        }

        /// <summary>
        /// Creates the instance with delayed initialization
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing if Instance was read before, so the delayed variant only takes effect
            // when it is called first.
            if(_instance == null)
            {
                _instance = new TabellenkonfigurationDAC(true);
            }
        }

		public static TabellenkonfigurationDAC Instance
		{
			get
			{
				if(_instance == null)
                {
					_instance = new TabellenkonfigurationDAC(false);
                }
				return _instance;
			}
		}

		#endregion Singleton & Ctor

		#region Insert, Update, Delete and FindAll Methods

		/// <summary>
		/// Each static method resolves Instance, so calling one creates and registers the DAC with
		/// normal initialization if it does not exist yet.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(TabellenkonfigurationEntity _tabellenkonfiguration)
        {
			Instance.insert(_tabellenkonfiguration);
        }
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(TabellenkonfigurationEntity _tabellenkonfiguration)
        {
			Instance.update(_tabellenkonfiguration);
        }
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(TabellenkonfigurationEntity _tabellenkonfiguration)
        {
			Instance.delete(_tabellenkonfiguration);
        }
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<TabellenkonfigurationEntity> FindAllStatic()
        {
            return (Instance.FindAll());
        }

		#endregion Insert, Update and Delete Methods

		private static TabellenkonfigurationDAC _instance = null;
	}
}
