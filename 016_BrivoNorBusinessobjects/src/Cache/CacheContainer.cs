using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Cache
{
	/// <summary>
	///   Cache-Container: Enthält alle Objekt-Instanzen
	/// </summary>
	internal class CacheContainer<BusinessObjectClass>
		where BusinessObjectClass : AbstractBusinessObject
	{
		/// <summary>
		/// False until SetCompleteInitialized marks the environment's content as fully loaded.
		/// </summary>
		private bool _initializationComplete = false;
		/// <summary>
		///   Abgeschlossenen DB-Inhalt wird vermerkt
		/// </summary>
		public bool InitializationComplete
		{
			get
			{
				return _initializationComplete;
			}
			set
			{
				_initializationComplete = value;
			}
		}
		/// <summary>
		///  Liste der reinen Businessobjekte (gleiche Referenzen).
		/// </summary>
		public Dictionary<object, BusinessObjectClass> CachedElements
		{
			get
			{
				return _cachedElements;
			}
			set
			{
				_cachedElements = value;
			}
		}

		private Dictionary<object, BusinessObjectClass> _cachedElements = new Dictionary<object, BusinessObjectClass>();
	}
}
