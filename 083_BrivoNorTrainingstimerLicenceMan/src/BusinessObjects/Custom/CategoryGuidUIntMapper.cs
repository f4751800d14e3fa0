/*
 * Converts between a list of category Guids and a bit mask, in both directions. Encoding sets one
 * bit per listed category. Decoding walks the fixed array and collects each category whose bit is
 * set. One lazily created instance serves both directions.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Custom
{
	/// <summary>
	/// Bildet die lizenzierten Kategorien auf die 32 Bits der Registrierungsnummer ab: Bit n steht für die n-te Kategorie
	/// in der Reihenfolge von TrtConstants.Categories.
	/// </summary>
	public class CategoryGuidUIntMapper
	{
		private static CategoryGuidUIntMapper _instance = null;

		/// <summary>
		/// The array index is the bit position, so SKIING_CATEGORIES at index 1 maps to bit value
		/// 2. Reordering or inserting entries would make masks built earlier decode to different
		/// categories. With 16 entries, only bits 0 to 15 are used.
		/// </summary>
		private readonly Guid[] _categories = new Guid[]
		{
			TrtConstants.Categories.ENDURANCE_CATEGORIES,
			TrtConstants.Categories.SKIING_CATEGORIES,
			TrtConstants.Categories.SKIJUMPING_CATEGORIES,
			TrtConstants.Categories.POWER_CATEGORIES,
			TrtConstants.Categories.TENNIS_CATEGORIES,
			TrtConstants.Categories.SOCCER_CATEGORIES,
			TrtConstants.Categories.JUDO_CATEGORIES,
			TrtConstants.Categories.GYMNASTICS_CATEGORIES,
			TrtConstants.Categories.POWERENDURANCE_CATEGORIES,
			TrtConstants.Categories.GAME_CATEGORIES,
			TrtConstants.Categories.COOMOBBAL_CATEGORIES,
			TrtConstants.Categories.SPEEDINESS_CATEGORIES,
			TrtConstants.Categories.BYCICLE_CATEGORIES,
			TrtConstants.Categories.SCHOOL_CATEGORIES,
			TrtConstants.Categories.BADMINTON_CATEGORIES,
			TrtConstants.Categories.SWIMMING_CATEGORIES
		};

		public static CategoryGuidUIntMapper Instance
		{
			get
			{
				// The instance is created on first access and reused afterwards.
				if (_instance == null)
					_instance = new CategoryGuidUIntMapper();
				return _instance;
			}
		}

		private CategoryGuidUIntMapper()
		{ }

		public uint ConvertCategoryListToUInt(List<Guid> categoryList)
		{
			uint result = 0;
			// A null list encodes to 0, the same as an empty list.
			if (categoryList == null)
				return result;

			foreach (Guid category in categoryList)
			{
				int index = Array.IndexOf(_categories, category);
				// An unknown category aborts the whole conversion instead of being dropped.
				if (index < 0)
					throw new ArgumentException("Die Kategorie " + category + " kann nicht lizenziert werden!");
				// A duplicate category sets the same bit again, so it has no extra effect. For
				// example, ENDURANCE plus POWER gives 1 | 8 = 9.
				result |= 1u << index;
			}
			return result;
		}

		public List<Guid> ConvertUIntToCategoryList(uint categories)
		{
			List<Guid> result = new List<Guid>();
			for (int ii = 0; ii < _categories.Length; ii++)
			{
				// Bits 16 to 31 have no array entry and are ignored, so 9 decodes to ENDURANCE and
				// POWER.
				if ((categories & (1u << ii)) != 0)
					result.Add(_categories[ii]);
			}
			return result;
		}
	}
}
