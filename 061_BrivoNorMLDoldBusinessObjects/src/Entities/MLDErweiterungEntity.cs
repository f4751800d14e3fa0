/*
 * Concrete entity whose only members are constructors, each forwarding its arguments unchanged to
 * MLDErweiterungEntityBase. All fields, validation, notifications, copying and name-based property
 * access therefore come from that base.
 */
using System;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;
using System.Diagnostics.CodeAnalysis;

    namespace BrivoNor.MLD_old.BusinessObjects.Entities 
    {
		/// <summary>
		/// SerializableAttribute is not inherited, so this class needs its own attribute for its
		/// instances to be serializable, even though the base carries one.
		/// </summary>
		[Serializable]
   [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated File")]
	    public class MLDErweiterungEntity :
						  MLDErweiterungEntityBase
	    {
       #region c'tors
        

		public MLDErweiterungEntity()
		{
		}
		
    
		public MLDErweiterungEntity(Database database) : base(database)
		{
		}

    
		public MLDErweiterungEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}
	
    
		/// <summary>
		/// All fifteen values go to the base constructor, which assigns the fields directly and
		/// skips the property setters' length checks.
		/// </summary>
		public MLDErweiterungEntity(Database database, System.String videoexport, System.Boolean wert1, System.Boolean wert2, System.Boolean wert3, System.Boolean wert4, System.Boolean wert5, System.Boolean wert6, System.Nullable<System.Single> speed, System.Nullable<System.Int32> fPS, System.Nullable<System.Int32> breite, System.Nullable<System.Int32> höhe, System.String sprungvideo, System.Nullable<System.Int32> markerCount, System.String versionsnummer, System.String ländercode) : base(database, videoexport, wert1, wert2, wert3, wert4, wert5, wert6, speed, fPS, breite, höhe, sprungvideo, markerCount, versionsnummer, ländercode)
		{
																							
		}

    
		public MLDErweiterungEntity(bool loadingFromDatabase, Database database, System.String videoexport, System.Boolean wert1, System.Boolean wert2, System.Boolean wert3, System.Boolean wert4, System.Boolean wert5, System.Boolean wert6, System.Nullable<System.Single> speed, System.Nullable<System.Int32> fPS, System.Nullable<System.Int32> breite, System.Nullable<System.Int32> höhe, System.String sprungvideo, System.Nullable<System.Int32> markerCount, System.String versionsnummer, System.String ländercode) : base(loadingFromDatabase, database, videoexport, wert1, wert2, wert3, wert4, wert5, wert6, speed, fPS, breite, höhe, sprungvideo, markerCount, versionsnummer, ländercode)
		{
																							
		}
				
    
		/// <summary>
		/// Takes the base type, so an instance of any MLDErweiterungEntityBase subclass can serve
		/// as the source.
		/// </summary>
		public MLDErweiterungEntity (MLDErweiterungEntityBase _mLDErweiterung) : base (_mLDErweiterung)
		{
		}

        #endregion c'tors
	}
}
