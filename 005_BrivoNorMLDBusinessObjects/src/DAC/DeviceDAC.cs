/*
 * Provides one lazily created data-access object for device entities. It exposes static insert,
 * update, delete and select wrappers for data-bound components, plus an import routine. The import
 * reuses a stored device matched by ID, or else by name, and only saves a new copy when neither
 * matches.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	[DataObject(true)]
	public class DeviceDAC : DeviceDACBase, IImportDAC
	{
		#region Singleton

		private static DeviceDAC _instance = null;

		/// <summary>
		/// Each construction registers this object with the database manager, which is why outside
		/// code cannot call new and must go through the singleton accessors.
		/// </summary>
		private DeviceDAC(bool initializeLater)
			: base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC<DeviceEntity>(this);
		}

		/// <summary>
		/// Creates an instance with deferred initialization, but only if none exists yet; if
		/// Instance was read first, this call does nothing.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new DeviceDAC(true);
			}
		}

		public static DeviceDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new DeviceDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(DeviceEntity _device)
		{
			Instance.insert(_device);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(DeviceEntity _device)
		{
			Instance.update(_device);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(DeviceEntity _device)
		{
			Instance.delete(_device);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<DeviceEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		#endregion  

		#region IImportDAC

		public DeviceEntity Import(Database dbSession, DeviceEntity DeviceEntity)
		{
			bool wasImported;
			return Import(dbSession, DeviceEntity, out wasImported);
		}

		/// <summary>
		/// Matches by DeviceID first, then takes the first device with the same name; wasImported
		/// becomes true only when a new device is saved.
		/// </summary>
		public DeviceEntity Import(Database dbSession, DeviceEntity deviceEntity, out bool wasImported)
		{
			wasImported = false;
			DeviceEntity existingDevice = FindByDeviceID(dbSession, deviceEntity.DeviceID);

			if (existingDevice != null)
			{
				return existingDevice;
			}

			existingDevice = FindByName(dbSession, deviceEntity.Name).FirstOrDefault();

			if (existingDevice != null)
			{
				return existingDevice;
			}

			var device = new DeviceEntity(dbSession);
			device.CopyFrom(deviceEntity);
			device.SetNew();
			// DeviceID is set explicitly so the saved copy carries the incoming device's ID.
			device.DeviceID = deviceEntity.DeviceID;
			device.Save(dbSession);
			wasImported = true;
			return device;
		}

		public AbstractBusinessObject Import(Database dbSession, AbstractBusinessObject businessObj, out bool wasImported)
		{
			// The cast throws when businessObj is not a DeviceEntity.
			return Import(dbSession, (DeviceEntity) businessObj, out wasImported);
		}

		#endregion
	}
}
