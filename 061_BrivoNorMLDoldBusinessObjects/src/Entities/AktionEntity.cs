/*
 * Entity for Aktion rows, adding nothing but constructors that forward to AktionEntityBase. The
 * partial declaration lets GetErgebnisByParameterID live in a separate part of the same class.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Aktion. Own logic goes here; AktionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class AktionEntity : AktionEntityBase
	{
		public AktionEntity() : base()
		{
		}

		public AktionEntity(Database database) : base(database)
		{
		}

		public AktionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Sets every column field directly through the base, without change events or the
		/// Rohdatenfile length check.
		/// </summary>
		public AktionEntity(Database database, int iD, int? test_ID, int? versuchsnummer, DateTime? datum, int? aktionmanuell, int? ausfuehrungstechnik, bool gültig, bool speichern, bool tempflag, string rohdatenfile)
			: base(database, iD, test_ID, versuchsnummer, datum, aktionmanuell, ausfuehrungstechnik, gültig, speichern, tempflag, rohdatenfile)
		{
		}

		public AktionEntity(bool loadingFromDatabase, Database database, int iD, int? test_ID, int? versuchsnummer, DateTime? datum, int? aktionmanuell, int? ausfuehrungstechnik, bool gültig, bool speichern, bool tempflag, string rohdatenfile)
			: base(loadingFromDatabase, database, iD, test_ID, versuchsnummer, datum, aktionmanuell, ausfuehrungstechnik, gültig, speichern, tempflag, rohdatenfile)
		{
		}

		/// <summary>
		/// Copies the source's fields through the base but keeps this new object's state; the
		/// source must be an AktionEntityBase or the copy throws.
		/// </summary>
		public AktionEntity(AbstractBusinessObject _aktion) : base(_aktion)
		{
		}
	}
}
