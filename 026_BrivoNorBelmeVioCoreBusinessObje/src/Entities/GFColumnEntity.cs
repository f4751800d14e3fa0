/*
 * Is the concrete column entity: its constructors only forward to the base class, and Save
 * additionally resets the column DAC's column cache after a successful save.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	[Serializable()]
	public class GFColumnEntity: Base.GFColumnEntityBase
	{
		#region Constructors
		public GFColumnEntity() : base()
		{}
		public GFColumnEntity(Database database) : base(database)
		{}
		public GFColumnEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{}
		
		public GFColumnEntity(Database database, System.Guid gFColumnID, System.Guid gFBandID, Guid? cfgFieldDefinitionID, String name) : 
				base(database, gFColumnID, gFBandID, cfgFieldDefinitionID, name)
		{}
		
		
		public GFColumnEntity(bool loadingFromDatabase, Database database, System.Guid gFColumnID, System.Guid gFBandID, Guid? cfgFieldDefinitionID, String name) : 
				base(loadingFromDatabase, database, gFColumnID, gFBandID, cfgFieldDefinitionID, name)
		{}

		public GFColumnEntity(BelmeVioBaseEntity _gFColumn) : 
				base(_gFColumn)
		{}

		#endregion
	
		#region Save
		///<summary>
        ///Saves the state of the GFColumnEntity
        ///<para>
		///This method also clears the GFColumnDACs columncache to assure that no information is temporarly invalid.
		///</para>
        ///</summary>
		public override void Save()
		{
			// The reset comes after base.Save, so it runs only if saving did not throw.
			base.Save();
			GFColumnDAC.Instance.ResetColumnCache();
		}
		#endregion
	}
}
