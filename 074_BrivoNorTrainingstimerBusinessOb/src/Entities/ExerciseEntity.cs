/*
 * Represents an exercise that belongs to a category and may belong to an age group, with a stored
 * picture. Besides the constructors, which forward to ExerciseEntityBase, it turns the picture
 * bytes into an image on demand.
 */
using System;
using System.Drawing;
using System.IO;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Exercise. Own logic goes here; ExerciseEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ExerciseEntity : ExerciseEntityBase
	{
		public ExerciseEntity() : base()
		{
		}

		public ExerciseEntity(Database database) : base(database)
		{
		}

		public ExerciseEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// categoryID is required while ageGroupID may be null, and objectIsDeleted is a nullable
		/// bool here, unlike in the sibling entities.
		/// </summary>
		public ExerciseEntity(Database database, Guid exerciseID, Guid categoryID, Guid? ageGroupID, string name, string description, byte[] picture, bool? objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, exerciseID, categoryID, ageGroupID, name, description, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public ExerciseEntity(bool loadingFromDatabase, Database database, Guid exerciseID, Guid categoryID, Guid? ageGroupID, string name, string description, byte[] picture, bool? objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseID, categoryID, ageGroupID, name, description, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The stored Picture as image, or null when there is none.
		/// </summary>
		public Image ExercisePicture
		{
			// Each read decodes the bytes again and returns a new Bitmap that the caller owns and
			// should dispose.
			get
			{
				// Null and zero-length data both mean no picture and give null instead of an
				// exception.
				if (Picture == null || Picture.Length == 0) return null;
				// Image.FromStream needs its stream to stay open for the image's lifetime. The
				// stream is disposed at the end of this block.
				using (MemoryStream ms = new MemoryStream(Picture))
				{
					// Copying into a new Bitmap detaches the result from the stream, so it stays
					// usable after disposal. Bytes that are not a valid image make
					// Image.FromStream throw.
					return new Bitmap(Image.FromStream(ms));
				}
			}
		}

		/// <summary>
		/// Builds from an existing TrtBaseEntity; what is taken over is up to the base constructor.
		/// </summary>
		public ExerciseEntity(TrtBaseEntity _exercise) : base(_exercise)
		{
		}
	}
}
