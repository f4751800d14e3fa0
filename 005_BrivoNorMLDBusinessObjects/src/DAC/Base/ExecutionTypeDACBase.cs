using System; 
using System.Data; 
using System.Collections.Generic; 
using BrivoNor; 
using BrivoNor.Businessobjects; 
using BrivoNor.Datenbank; 
using BrivoNor.Datenbank.Util; 
using BrivoNor.MLD.BusinessObjects.Entities; 

namespace BrivoNor.MLD.BusinessObjects.DAC.Base 
{
	/// <summary>
	/// Abstract base for execution-type data access; maps the execution-type columns to
	/// ExecutionTypeEntity and offers one lookup per column.
	/// </summary>
	public abstract class ExecutionTypeDACBase : BusinessObjectDAC<ExecutionTypeEntity> 
	{ 
		#region Constructors 
		/// <summary>
		/// Konstruktor der DACBase-Klasse. 
		/// </summary>
		/// <param name="initializeLater">Wenn false, wird die Initialisierung im Konstruktor gemacht, wenn true, muss die Initialisierungsmethode manuell aufgerufen werden, damit die Initialisierung gemacht wird.</param>
		public ExecutionTypeDACBase(bool initializeLater)
			: base(initializeLater)
		{ 
		} 
		#endregion Constructors 

		/// <summary>
		/// Erstellt ein neues PersistentObject auf Grund der Werte eines IPReader-Objekts, welcher den Resultset einer DB-Operation enthält.
		/// </summary>
		/// <param name="ipr">Ein IPReader-DB-Objekt mit zurückgegebenem Resultset, auf Grund dessen ein Objekt erstellt werden soll.</param>
		/// <returns>Das erstellte ExecutionTypeEntity-Objekt.</returns>
		/// <seealso cref="ExecutionTypeEntity"/> 
		protected override ExecutionTypeEntity createObject(IPReader ipr)
		{
			// The key is read as a short, so the ExecutionTypeID column and the Int16 lookups
			// below must agree in type; the names follow in German, English, French, Italian order
			// as in the entity constructor.
			return new ExecutionTypeEntity(true, ipr.Database, ipr.GetShort("ExecutionTypeID"), ipr.GetString("Name"), ipr.GetString("Name_en"), ipr.GetString("Name_fr"), ipr.GetString("Name_it")); 
		}		 
						 

		/// <summary>
		/// Sucht ein ExecutionTypeEntity nach PK ExecutionTypeID
		/// </summary>
		/// <param name="executionTypeID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual ExecutionTypeEntity FindByExecutionTypeID(System.Int16 executionTypeID)
		{
			// The Int16 key type fixes the usable key range to -32768 through 32767.
			return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, executionTypeID);
		} 
                                                  
		/// <summary>
		/// Sucht ein ExecutionTypeEntity nach PK ExecutionTypeID
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="executionTypeID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual ExecutionTypeEntity FindByExecutionTypeID(Database database, System.Int16 executionTypeID)
		{
			// FindByExecutionTypeID and FindByPrimaryKey are interchangeable; both resolve to the
			// same primary-key lookup.
			return this.FindBySinglePrimaryKey(database, executionTypeID);
		}
		/// <summary>
		/// Sucht ein ExecutionTypeEntity nach PK ExecutionTypeID
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="executionTypeID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual ExecutionTypeEntity FindByPrimaryKey(Database database, System.Int16 executionTypeID)
		{
			return this.FindBySinglePrimaryKey(database, executionTypeID);
		}  
		/// <summary>
		/// Sucht ein ExecutionTypeEntity nach PK ExecutionTypeID
		/// </summary>
		/// <param name="executionTypeID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual ExecutionTypeEntity FindByPrimaryKey(System.Int16 executionTypeID)
		{
			return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, executionTypeID);
		}

		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name
		/// </summary>
		/// <param name="name"> Sucht nach dem Wert der Eigenschaft Name</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name); 
		}
		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name"> Sucht nach dem Wert der Eigenschaft Name</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName(Database database, string name)
		{	
			// Field name strings are unchecked and must match the column names read in
			// createObject.
			return FindByField(database, "Name", name);	
		}	

		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_en
		/// </summary>
		/// <param name="name_en"> Sucht nach dem Wert der Eigenschaft Name_en</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_en(string name_en)
		{
			return FindByName_en(DefaultDBEnvironment.Database, name_en); 
		}
		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_en
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_en"> Sucht nach dem Wert der Eigenschaft Name_en</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_en(Database database, string name_en)
		{	
			return FindByField(database, "Name_en", name_en);	
		}	

		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_fr
		/// </summary>
		/// <param name="name_fr"> Sucht nach dem Wert der Eigenschaft Name_fr</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_fr(string name_fr)
		{
			return FindByName_fr(DefaultDBEnvironment.Database, name_fr); 
		}
		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_fr
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_fr"> Sucht nach dem Wert der Eigenschaft Name_fr</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_fr(Database database, string name_fr)
		{	
			return FindByField(database, "Name_fr", name_fr);	
		}	

		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_it
		/// </summary>
		/// <param name="name_it"> Sucht nach dem Wert der Eigenschaft Name_it</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_it(string name_it)
		{
			return FindByName_it(DefaultDBEnvironment.Database, name_it); 
		}
		/// <summary>
		/// Sucht die ExecutionTypeEntity-Objekte nach ihrem Name_it
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_it"> Sucht nach dem Wert der Eigenschaft Name_it</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<ExecutionTypeEntity> FindByName_it(Database database, string name_it)
		{	
			return FindByField(database, "Name_it", name_it);	
		}	

		/// <summary>
		/// Überschriebene Methode - CreateNewObjectForCaching wird vom BusinessObjectDAC aufgerufen, wenn 
		/// kein FindBySinglePrimaryKey aufgrund eines Primärschlüssels eines PO-Objektes und ein Refresh eines 
		/// Objekts aufgrunt seines Primärschlüsselswerts gemacht wird.
		/// </summary>
		/// <returns>Ein neues Objekt der ExecutionTypeEntity-Klasse</returns>
		///<seealso cref="BrivoNor.Businessobjects.BusinessObjectDAC.FindBySinglePrimaryKey"/>
		public override ExecutionTypeEntity CreateNewObjectForCaching() 
		{ 
			// Empty entity bound to the default database for the base class to fill by primary
			// key.
			return new ExecutionTypeEntity(true, this.DefaultDBEnvironment.Database);
		} 

	}//endclass
} //endnamespace
