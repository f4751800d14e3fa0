/*
 * Subclass of LeistungsfaehigkeitEntityBase that adds no logic. Each constructor forwards its
 * arguments unchanged to the base constructor with the same signature, so all field handling stays
 * in the base class. [Serializable] appears here because the attribute is not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Leistungsfaehigkeit. Own logic goes here; LeistungsfaehigkeitEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class LeistungsfaehigkeitEntity : LeistungsfaehigkeitEntityBase
	{
		public LeistungsfaehigkeitEntity() : base()
		{
		}

		public LeistungsfaehigkeitEntity(Database database) : base(database)
		{
		}

		public LeistungsfaehigkeitEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// After iD come four strings, one per suffix: none, _en, _fr and _it, in that order.
		/// Because they share a type, swapping two of them still compiles and passes the values to
		/// the wrong base parameters, so callers must keep this order.
		/// </summary>
		public LeistungsfaehigkeitEntity(Database database, int iD, string leistungsfähigkeit, string leistungsfähigkeit_en, string leistungsfähigkeit_fr, string leistungsfähigkeit_it)
			: base(database, iD, leistungsfähigkeit, leistungsfähigkeit_en, leistungsfähigkeit_fr, leistungsfähigkeit_it)
		{
		}

		public LeistungsfaehigkeitEntity(bool loadingFromDatabase, Database database, int iD, string leistungsfähigkeit, string leistungsfähigkeit_en, string leistungsfähigkeit_fr, string leistungsfähigkeit_it)
			: base(loadingFromDatabase, database, iD, leistungsfähigkeit, leistungsfähigkeit_en, leistungsfähigkeit_fr, leistungsfähigkeit_it)
		{
		}

		public LeistungsfaehigkeitEntity(AbstractBusinessObject _leistungsfaehigkeit) : base(_leistungsfaehigkeit)
		{
		}
	}
}
