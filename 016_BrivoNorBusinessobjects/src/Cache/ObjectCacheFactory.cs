namespace BrivoNor.Businessobjects.Cache
{
	/// <summary>
	///   Factory für Objekt-Caches
	/// </summary>
	class ObjectCacheFactory
	{
		/// <summary>
		///   Erstellt einen Objekt-Cache auf anhand des übermittelten Modus
		/// </summary>
		/// <param name="businessObjectDAC">BusinessObjectDAC</param>
		/// <param name="objectCacheMode">Cachemodus</param>
		/// <returns>Cache-Objekt</returns>
		public static IObjectCache<BusinessObjectClass> CreateObjectCache<BusinessObjectClass>(IBusinessObjectDAC businessObjectDAC, ObjectCacheMode objectCacheMode)
			where BusinessObjectClass : AbstractBusinessObject, new()
		{
			switch (objectCacheMode)
			{
				// Any unknown mode falls back to shared references, as SameReference does.
				case ObjectCacheMode.SameReference:
					return new SameReferenceObjectCache<BusinessObjectClass>();
				case ObjectCacheMode.CopyMode:
					return new CopyModeObjectCache<BusinessObjectClass>(businessObjectDAC);
				default:
					return new SameReferenceObjectCache<BusinessObjectClass>();
			}
		}
	}
}
