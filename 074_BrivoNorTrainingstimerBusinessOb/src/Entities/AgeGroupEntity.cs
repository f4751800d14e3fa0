/*
 * Adds display helpers to the age group entity: a tooltip text built from the name and age range,
 * and the stored picture bytes turned into an image. The constructors only pass their arguments on
 * to the base class.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.AgeGroup. Own logic goes here; AgeGroupEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AgeGroupEntity : AgeGroupEntityBase
	{
		public AgeGroupEntity() : base()
		{
		}

		public AgeGroupEntity(Database database) : base(database)
		{
		}

		public AgeGroupEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AgeGroupEntity(Database database, Guid ageGroupID, string name, int ageFrom, int? ageTo, byte[] picture, byte sequenceNumber, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, ageGroupID, name, ageFrom, ageTo, picture, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public AgeGroupEntity(bool loadingFromDatabase, Database database, Guid ageGroupID, string name, int ageFrom, int? ageTo, byte[] picture, byte sequenceNumber, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, ageGroupID, name, ageFrom, ageTo, picture, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public AgeGroupEntity(TrtBaseEntity _ageGroup) : base(_ageGroup)
		{
		}

		/// <summary>
		/// Name and age range, e.g. "Jugend (14 - 17 Jahre)" or "Erwachsene (ab 18 Jahre)".
		/// </summary>
		public string ToolTipText
		{
			get
			{
				// With AgeTo null the open form is used: Name "Senioren" and AgeFrom 65 give
				// "Senioren (ab 65 Jahre)". A null Name adds nothing, so the text then starts with
				// the space and bracket.
				return Name + (AgeTo.HasValue ? " (" + AgeFrom + " - " + AgeTo.Value + " Jahre)" : " (ab " + AgeFrom + " Jahre)");
			}
		}

		/// <summary>
		/// The stored Picture as image, or null when there is none.
		/// </summary>
		public System.Drawing.Image AgeGroupPicture
		{
			get
			{
				// A null or empty byte array gives no image, instead of reaching Image.FromStream.
				if (Picture == null || Picture.Length == 0) return null;
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream(Picture))
				{
					// Image.FromStream needs its stream for the image's lifetime. The image is
					// therefore copied into a new Bitmap, which stays usable after the using block
					// disposes the stream.
					return new System.Drawing.Bitmap(System.Drawing.Image.FromStream(ms));
				}
			}
		}
	}
}
