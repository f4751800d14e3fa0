/*
 * Turns print-setting rows into PrintSettingEntity objects and offers typed lookups over them.
 * createObject reads one row through an IPReader, column by column, and passes the values to the
 * entity constructor together with the reader's database. The finders without a Database argument
 * use DefaultDBEnvironment.Database. All finders end in one of two generic base methods:
 * FindBySinglePrimaryKey for the Guid key, or FindByField with a column name and a value. The
 * column-name strings here must match the columns read in createObject.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Abstract, so a subclass such as PrintSettingDAC is what gets created. The generic argument
	/// fixes PrintSettingEntity as the only type this DAC builds and returns.
	/// </summary>
	public abstract class PrintSettingDACBase : BusinessObjectDAC<PrintSettingEntity>
		{
	#region constructors

	//always overload the constructor with the following signature
	public PrintSettingDACBase(bool initializeLater)
		: base(initializeLater) { }
		
	#endregion


	#region abstracts
	
	//always create objects of the desired core object in an overidden version of createObject
	//DAC's are only capable of creating exactly one type of object
	protected override PrintSettingEntity createObject(IPReader ipr)
		{
		// The values are positional and follow the entity constructor's parameter order. Swapping
		// two columns of the same type, such as the two DateTime or the two user Guid columns,
		// would still compile but store each value in the wrong property. A new column has to be
		// added both here and to that constructor.
		PrintSettingEntity dataObject = new PrintSettingEntity(true, ipr.Database,
                                          ipr.GetGuid("PrintSettingID"), 
                                          ipr.GetString("Name"), 
                                          ipr.GetString("Comment"), 
                                          ipr.GetBlob("SettingValue"), 
                                          ipr.GetBool("ObjectIsDeleted"), 
                                          ipr.GetDateTime("ObjectCreatedDateTime"), 
                                          ipr.GetGuid("ObjectCreatedUserID"), 
                                          ipr.GetDateTime("ObjectChangedDateTime"), 
                                          ipr.GetGuid("ObjectChangedUserID"));

		return dataObject;
		}
		
	#endregion


	#region public finder methods
	
	/// <summary>
	/// FindByPrintSettingID and FindByPrimaryKey are the same lookup under two names, each in a
	/// default-database and an explicit-database form. All four pass the Guid as the only key value
	/// to FindBySinglePrimaryKey.
	/// </summary>
	public virtual PrintSettingEntity FindByPrintSettingID(System.Guid printSettingID)
		{
		return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, printSettingID);
		}
	
	public virtual PrintSettingEntity FindByPrintSettingID(Database database, System.Guid printSettingID)
		{
		return base.FindBySinglePrimaryKey(database, printSettingID);
		}
	
	public virtual PrintSettingEntity FindByPrimaryKey(Database database, System.Guid printSettingID)
		{
		return base.FindBySinglePrimaryKey(database, printSettingID);
		}
	
	public virtual PrintSettingEntity FindByPrimaryKey(System.Guid printSettingID)
		{
		return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, printSettingID);
		}



	/// <summary>
	/// Returns a list, not one entity, because FindByField matches on a column value that more than
	/// one row can share.
	/// </summary>
	public virtual List<PrintSettingEntity> FindByName(String name)
		{
		return FindByName(this.DefaultDBEnvironment.Database, name);
		}
		
	public virtual List<PrintSettingEntity> FindByName(Database database, String name)
		{
		// The literal "Name" is the column FindByField filters on. Renaming the column means
		// changing it here and in createObject.
		return base.FindByField(database, "Name", name);
		}
	public virtual List<PrintSettingEntity> FindByComment(String comment)
		{
		return FindByComment(this.DefaultDBEnvironment.Database, comment);
		}
		
	public virtual List<PrintSettingEntity> FindByComment(Database database, String comment)
		{
		return base.FindByField(database, "Comment", comment);
		}
	/// <summary>
	/// The whole byte array is handed to FindByField as the value to match against the SettingValue
	/// blob column.
	/// </summary>
	public virtual List<PrintSettingEntity> FindBySettingValue(byte[] settingValue)
		{
		return FindBySettingValue(this.DefaultDBEnvironment.Database, settingValue);
		}
		
	public virtual List<PrintSettingEntity> FindBySettingValue(Database database, byte[] settingValue)
		{
		return base.FindByField(database, "SettingValue", settingValue);
		}
	/// <summary>
	/// The flag is passed through as the match value, so true and false select the two groups of
	/// rows separately.
	/// </summary>
	public virtual List<PrintSettingEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
		return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}
		
	public virtual List<PrintSettingEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
		return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
	/// <summary>
	/// The DateTime is passed unchanged as the value FindByField matches against
	/// ObjectCreatedDateTime.
	/// </summary>
	public virtual List<PrintSettingEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
		return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		
	public virtual List<PrintSettingEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
		{
		return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
	public virtual List<PrintSettingEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
		{
		return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		
	public virtual List<PrintSettingEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
		{
		return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
	public virtual List<PrintSettingEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
		{
		return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		
	public virtual List<PrintSettingEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
		{
		return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
	public virtual List<PrintSettingEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
		{
		return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}
		
	public virtual List<PrintSettingEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
		{
		return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
	#endregion

	}
}
