/*
 * Concrete person entity whose constructors all forward to PersonEntityBase, adding readable
 * display text built from the name and the linked subgroup and group.
 */
using System;


using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;


using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Info;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;


namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	[global::System.Serializable]
	public  class PersonEntity
		: PersonEntityBase
	{
	#region Contructors

	public PersonEntity()
	{
	}

	public PersonEntity(BrivoNor.Datenbank.Database database)
		: base(database)
	{
	}

	public PersonEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
		: base(loadingFromDatabase, database)
	{
	}

	public PersonEntity(
				BrivoNor.Datenbank.Database database,
				int id,
				Nullable<int> subgruppe_id,
				string nachname,
				string vorname,
				string geschlecht,
				Nullable<System.DateTime> geburtsdatum,
				string strasse,
				string ort,
				string land,
				string beschreibung,
				Nullable<int> vergleichskader,
				string dom_seite,
				Nullable<double> groesse,
				bool aktiv
			) : base(database,
					 id,
					 subgruppe_id,
					 nachname,
					 vorname,
					 geschlecht,
					 geburtsdatum,
					 strasse,
					 ort,
					 land,
					 beschreibung,
					 vergleichskader,
					 dom_seite,
					 groesse,
					 aktiv)
	{
	}
	

	public PersonEntity(
				bool loadingFromDatabase,
				BrivoNor.Datenbank.Database database,
				int id,
				Nullable<int> subgruppe_id,
				string nachname,
				string vorname,
				string geschlecht,
				Nullable<System.DateTime> geburtsdatum,
				string strasse,
				string ort,
				string land,
				string beschreibung,
				Nullable<int> vergleichskader,
				string dom_seite,
				Nullable<double> groesse,
				bool aktiv
			) : base(loadingFromDatabase,
					 database,
					 id,
					 subgruppe_id,
					 nachname,
					 vorname,
					 geschlecht,
					 geburtsdatum,
					 strasse,
					 ort,
					 land,
					 beschreibung,
					 vergleichskader,
					 dom_seite,
					 groesse,
					 aktiv)
	{
	}

	public PersonEntity(
			PersonEntityBase _person) : base(_person)
	{
	}
		
	#endregion

	#region Properties
	/// <summary>
	/// Gibt den Nachnamen, den Vornamen und die Namen der Subgruppe und Gruppe zurück,
	/// falls diese Verknüpfungen vorhanden sind.
	/// </summary>
	public override string ToString()
	{
		// SubgruppeObj is read up to four times here; when nothing is cached, each read looks the
		// subgroup up again. For Nachname "X", Vorname "Y", subgroup "A" and group "B", the result
		// is "X Y Subgruppe: A Gruppe: B".
		if (SubgruppeObj == null)
		{
			return Nachname + " " + Vorname;
		}
		else if (SubgruppeObj.GruppeObj == null)
		{
			return Nachname + " " + Vorname + " Subgruppe: " + this.SubgruppeObj.Name;
		}
		else
		{
			return Nachname + " " + Vorname + " Subgruppe: " + this.SubgruppeObj.Name + " Gruppe: " + this.SubgruppeObj.GruppeObj.Name;
		}
	}

	public string FullName
	{
		get
		{
			// Same text as the first ToString branch but with no lookups; a null name part becomes
			// empty in string concatenation, so a null Nachname yields " Y".
			return Nachname+ " " +Vorname;
		}
	}
	
	#endregion
	}
}
