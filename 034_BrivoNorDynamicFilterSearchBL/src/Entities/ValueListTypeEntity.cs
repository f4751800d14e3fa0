using System;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

namespace BrivoNor.DynamicFilterSearch.BL.Entities 
{
	/// <summary>
	/// Die Klasse ValueListTypeEntity stellt die Businessobjectkapsel
  /// für die gleichnamige Tabelle in der Datenbank bereit.
	/// Die Basisklasse ValueListTypeEntityBase kapselt alle Member-Variablen 
  /// und deren Properties. Hier können Methoden und Member-Variablen hinzugefügt werden.
	/// </summary>
	/// <remarks>
  /// Jede Änderung dieser Datei überlebt das erneute Generieren.
  /// </remarks>
  [Serializable()]
  public class ValueListTypeEntity : ValueListTypeEntityBase 
  {
		#region genererator default constructors
  	/// <summary>
  	/// Parameterless constructor, also needed for binding and designers.
  	/// </summary>
  	public ValueListTypeEntity()
  	{}	

    public ValueListTypeEntity(Database database)
      : base(database)
    {}

    public ValueListTypeEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{}

		public ValueListTypeEntity(Database database, Guid valueListTypeID, string name)
			: base(database, valueListTypeID, name)
  	{}

		/// <summary>
		/// Used by the DAC when loading: loadingFromDatabase set to true marks the object as
		/// already stored.
		/// </summary>
		public ValueListTypeEntity(bool loadingFromDatabase, Database database, Guid valueListTypeID, string name)
			: base(loadingFromDatabase, database, valueListTypeID, name)
		{}

		/// <summary>
		/// Copy constructor: takes over the values of the given entity but keeps this object's own
		/// state.
		/// </summary>
		public ValueListTypeEntity(DynamicFilterSearchBaseEntity _valueListType)
			: base(_valueListType)
  	{}
		#endregion
  }
}
