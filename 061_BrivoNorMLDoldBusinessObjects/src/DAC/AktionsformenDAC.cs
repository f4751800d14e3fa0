/*
 * AktionsformenDAC is the single data access object for AktionsformenEntity, built on
 * AktionsformenDACBase. It is created by either CreateInstanceWithoutInitialization or the
 * Instance getter, whichever runs first, and its constructor registers it with DatabaseManager.
 * The static Insert, Update, Delete and FindAllStatic forward to that instance, and their
 * DataObject attributes let design-time data source tools find them.
 */
namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using BrivoNor.MLD_old.BusinessObjects.DAC.Base;
	using BrivoNor.MLD_old.BusinessObjects.Entities;

	/// <summary>
	/// DataAccessClass for Database-Table Aktionsformen.
	/// </summary>
	[DataObject(true)]
	public class AktionsformenDAC: AktionsformenDACBase
	{
		#region Singleton & Ctor

        /// <summary>
        /// initializeLater goes to the base constructor, then the object registers itself with
        /// DatabaseManager, so the DAC is known there as soon as it exists.
        /// </summary>
        private AktionsformenDAC(bool initializeLater) : base(initializeLater)
        {
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<AktionsformenEntity>(this);
        }

        /// <summary>
        /// Creates the instance with delayed initialization
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if(_instance == null)
            {
                _instance = new AktionsformenDAC(true);
            }
        }

		public static AktionsformenDAC Instance
		{
			get
			{
				if(_instance == null)
                {
					// Once this has built the instance, a later
					// CreateInstanceWithoutInitialization call has no effect.
					_instance = new AktionsformenDAC(false);
                }
				return _instance;
			}
		}

		#endregion Singleton & Ctor

		#region Insert, Update, Delete and FindAll Methods

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AktionsformenEntity _aktionsformen)
        {
			Instance.insert(_aktionsformen);
        }
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AktionsformenEntity _aktionsformen)
        {
			Instance.update(_aktionsformen);
        }
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AktionsformenEntity _aktionsformen)
        {
			Instance.delete(_aktionsformen);
        }
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<AktionsformenEntity> FindAllStatic()
        {
            return (Instance.FindAll());
        }

		#endregion Insert, Update and Delete Methods

		private static AktionsformenDAC _instance = null;
	}
}
