using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Device. Own logic goes here; DeviceEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class DeviceEntity : DeviceEntityBase
	{
		/// <summary>
		/// Marks an imported copy as new, so that Save inserts it into the session it was copied into.
		/// </summary>
		public void SetNew()
		{
			this._objectState = BrivoNor.Businessobjects.EObjectState.New;
		}

		public DeviceEntity() : base()
		{
		}

		public DeviceEntity(Database database) : base(database)
		{
		}

		public DeviceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public DeviceEntity(Database database, Guid deviceID, string name, string name_en, string name_fr, string name_it, string xMLConfigFile, bool isDemoDevice)
			: base(database, deviceID, name, name_en, name_fr, name_it, xMLConfigFile, isDemoDevice)
		{
		}

		public DeviceEntity(bool loadingFromDatabase, Database database, Guid deviceID, string name, string name_en, string name_fr, string name_it, string xMLConfigFile, bool isDemoDevice)
			: base(loadingFromDatabase, database, deviceID, name, name_en, name_fr, name_it, xMLConfigFile, isDemoDevice)
		{
		}

		public DeviceEntity(MldBaseEntity _device) : base(_device)
		{
		}
	}
}
