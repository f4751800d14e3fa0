using System;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using BrivoNor.Datenbank;
using System.Data.Common;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.Businessobjects;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	/// <summary>
	/// 
	/// Hier wird um die Default-Operationen der BaseKlasse erweitert. Diese Klasse ist überschreibbar
	/// wird jedoch im Gegensatz zur BaseKlasse beim SChreiben des BO-generators nicht mehr mit 
	/// neuen Funktionalitäten überschrieben.
	/// 
	/// </summary>
	[Serializable]
	public class DynamicFilterSearchBaseEntity : DynamicFilterSearchBaseEntityBase
	{
		public DynamicFilterSearchBaseEntity()
			: base()
		{
		}

		public DynamicFilterSearchBaseEntity(Database database)
			: base(database)
		{
		}

		public DynamicFilterSearchBaseEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public DynamicFilterSearchBaseEntity(DynamicFilterSearchBaseEntityBase _dynamicFilterSearchBase)
			: base(_dynamicFilterSearchBase)
		{
		}

        /// <summary>
        /// After a copy, an entity with a single Guid primary key gets a fresh key so that the copy
        /// does not collide with the source row. Composite or non-Guid keys are left unchanged.
        /// </summary>
        protected override void OnAfterCopy()
        {
            base.OnAfterCopy();

            if (DatabaseManager.Instance.GetDACByType(GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1 && DatabaseManager.Instance.GetDACByType(GetType()).BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
            {
                PrimaryKey = Guid.NewGuid();
            }
        }

	}
}
