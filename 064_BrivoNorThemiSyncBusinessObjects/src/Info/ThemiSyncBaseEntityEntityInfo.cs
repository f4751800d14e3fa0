namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	// ##################################################
	// Info-Class containing all informations
	// ##################################################
	
	public static class ThemiSyncBaseEntityEntityInfo
	{

		// The Classname of the Entity (short), use this for joins
		public static string CLASSNAME
		{
			get
			{
				// Resolved through the DAC each time the property is read, so it reflects the
				// current table mapping.
				return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.ThemiSync.BusinessObjects.Entities.ThemiSyncBaseEntityEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		// List of all properties
		public static readonly string[] PropertiesList = new string[0];
	}
}
