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
	/// Abstract base for device data access; a concrete subclass supplies the remaining behaviour,
	/// while this layer maps the device columns to DeviceEntity and offers one lookup per column.
	/// </summary>
	public abstract class DeviceDACBase : BusinessObjectDAC<DeviceEntity> 
	{ 
		#region Constructors 
		/// <summary>
		/// Konstruktor der DACBase-Klasse. 
		/// </summary>
		/// <param name="initializeLater">Wenn false, wird die Initialisierung im Konstruktor gemacht, wenn true, muss die Initialisierungsmethode manuell aufgerufen werden, damit die Initialisierung gemacht wird.</param>
		public DeviceDACBase(bool initializeLater)
			: base(initializeLater)
		{ 
		} 
		#endregion Constructors 

		/// <summary>
		/// Erstellt ein neues PersistentObject auf Grund der Werte eines IPReader-Objekts, welcher den Resultset einer DB-Operation enthält.
		/// </summary>
		/// <param name="ipr">Ein IPReader-DB-Objekt mit zurückgegebenem Resultset, auf Grund dessen ein Objekt erstellt werden soll.</param>
		/// <returns>Das erstellte DeviceEntity-Objekt.</returns>
		/// <seealso cref="DeviceEntity"/> 
		protected override DeviceEntity createObject(IPReader ipr)
		{
			// Column names here must match the device table exactly, and the argument order must
			// follow the DeviceEntity constructor: key, the four names (German, English, French,
			// Italian), config file, demo flag. Renaming a column breaks both this mapping and the
			// matching FindByField string below.
			return new DeviceEntity(true, ipr.Database, ipr.GetGuid("DeviceID"), ipr.GetString("Name"), ipr.GetString("Name_en"), ipr.GetString("Name_fr"), ipr.GetString("Name_it"), ipr.GetString("XMLConfigFile"), ipr.GetBool("IsDemoDevice")); 
		}		 
						 

		/// <summary>
		/// Sucht ein DeviceEntity nach PK DeviceID
		/// </summary>
		/// <param name="deviceID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual DeviceEntity FindByDeviceID(System.Guid deviceID)
		{
			// Overloads without a Database argument use the default environment's database; pass
			// one explicitly to work against another connection.
			return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, deviceID);
		} 
                                                  
		/// <summary>
		/// Sucht ein DeviceEntity nach PK DeviceID
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="deviceID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual DeviceEntity FindByDeviceID(Database database, System.Guid deviceID)
		{
			// FindByDeviceID and FindByPrimaryKey are interchangeable; both resolve to the same
			// primary-key lookup.
			return this.FindBySinglePrimaryKey(database, deviceID);
		}
		/// <summary>
		/// Sucht ein DeviceEntity nach PK DeviceID
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="deviceID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual DeviceEntity FindByPrimaryKey(Database database, System.Guid deviceID)
		{
			return this.FindBySinglePrimaryKey(database, deviceID);
		}  
		/// <summary>
		/// Sucht ein DeviceEntity nach PK DeviceID
		/// </summary>
		/// <param name="deviceID">Hauptschlüssel</param>
		/// <returns>Das gefundene Entity-Objekt.</returns>
		public virtual DeviceEntity FindByPrimaryKey(System.Guid deviceID)
		{
			return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, deviceID);
		}

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name
		/// </summary>
		/// <param name="name"> Sucht nach dem Wert der Eigenschaft Name</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name"> Sucht nach dem Wert der Eigenschaft Name</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName(Database database, string name)
		{	
			// The field name string is not checked by the compiler, so it has to stay in step with
			// the column name read in createObject.
			return FindByField(database, "Name", name);	
		}	

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_en
		/// </summary>
		/// <param name="name_en"> Sucht nach dem Wert der Eigenschaft Name_en</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_en(string name_en)
		{
			return FindByName_en(DefaultDBEnvironment.Database, name_en); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_en
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_en"> Sucht nach dem Wert der Eigenschaft Name_en</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_en(Database database, string name_en)
		{	
			// Each language column is searched separately, so a name given in English is not found
			// through the German Name lookup.
			return FindByField(database, "Name_en", name_en);	
		}	

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_fr
		/// </summary>
		/// <param name="name_fr"> Sucht nach dem Wert der Eigenschaft Name_fr</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_fr(string name_fr)
		{
			return FindByName_fr(DefaultDBEnvironment.Database, name_fr); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_fr
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_fr"> Sucht nach dem Wert der Eigenschaft Name_fr</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_fr(Database database, string name_fr)
		{	
			return FindByField(database, "Name_fr", name_fr);	
		}	

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_it
		/// </summary>
		/// <param name="name_it"> Sucht nach dem Wert der Eigenschaft Name_it</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_it(string name_it)
		{
			return FindByName_it(DefaultDBEnvironment.Database, name_it); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem Name_it
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="name_it"> Sucht nach dem Wert der Eigenschaft Name_it</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByName_it(Database database, string name_it)
		{	
			return FindByField(database, "Name_it", name_it);	
		}	

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem XMLConfigFile
		/// </summary>
		/// <param name="xMLConfigFile"> Sucht nach dem Wert der Eigenschaft XMLConfigFile</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByXMLConfigFile(string xMLConfigFile)
		{
			return FindByXMLConfigFile(DefaultDBEnvironment.Database, xMLConfigFile); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem XMLConfigFile
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="xMLConfigFile"> Sucht nach dem Wert der Eigenschaft XMLConfigFile</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByXMLConfigFile(Database database, string xMLConfigFile)
		{	
			// Matches on the stored value of the config file column as given; the file itself is
			// not read here.
			return FindByField(database, "XMLConfigFile", xMLConfigFile);	
		}	

		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem IsDemoDevice-Wert
		/// </summary>
		/// <param name="isDemoDevice"> Sucht nach dem Wert der Eigenschaft IsDemoDevice</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByIsDemoDevice(bool isDemoDevice)
		{
			return FindByIsDemoDevice(DefaultDBEnvironment.Database, isDemoDevice); 
		}
		/// <summary>
		/// Sucht die DeviceEntity-Objekte nach ihrem IsDemoDevice-Wert
		/// </summary>
		/// <param name="database">Ein Database-Objekt für DBZugriff!</param>
		/// <param name="isDemoDevice"> Sucht nach dem Wert der Eigenschaft IsDemoDevice</param>
		/// <returns>Die gefundenen Entity-Objekte.</returns>
		public virtual List<DeviceEntity> FindByIsDemoDevice(Database database, bool isDemoDevice)
		{	
			// The flag is passed as a bool value, so this returns either all demo devices or all
			// non-demo devices.
			return FindByField(database, "IsDemoDevice", isDemoDevice);	
		}	

		/// <summary>
		/// Überschriebene Methode - CreateNewObjectForCaching wird vom BusinessObjectDAC aufgerufen, wenn 
		/// kein FindBySinglePrimaryKey aufgrund eines Primärschlüssels eines PO-Objektes und ein Refresh eines 
		/// Objekts aufgrunt seines Primärschlüsselswerts gemacht wird.
		/// </summary>
		/// <returns>Ein neues Objekt der DeviceEntity-Klasse</returns>
		///<seealso cref="BrivoNor.Businessobjects.BusinessObjectDAC.FindBySinglePrimaryKey"/>
		public override DeviceEntity CreateNewObjectForCaching() 
		{ 
			// Builds an empty entity bound to the default database for the base class to fill, so
			// it ignores any database passed to a lookup.
			return new DeviceEntity(true, this.DefaultDBEnvironment.Database);
		} 

	}//endclass
} //endnamespace
