/*
 * Nests search containers in a list. Its items may themselves be complex containers, so a tree of
 * any depth can be built, and each level carries its own LogicType from the base class.
 */
using System.Collections.Generic;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.MetaDataSearch
{
	/// <summary>
	/// This class is used to group multible AbstractMetaDataSearchContainer (or inharited)
	/// in a list.
	/// </summary>
	public class MetaDataSearchComplexContainer : AbstractMetaDataSearchContainer
	{
		#region Attributs (1)

		/// <summary>
		/// Starts as an empty list, and the setter can replace it with any list, including null.
		/// </summary>
		private List<AbstractMetaDataSearchContainer> _metaDataSearchContainer = new List<AbstractMetaDataSearchContainer>();
		#endregion Attributs

		#region Properties (1)
		public List<AbstractMetaDataSearchContainer> MetaDataSearchContainer
		{
			get { return _metaDataSearchContainer; }
			set { _metaDataSearchContainer = value; }
		}
		#endregion Properties

		#region Constructors (1)
		// Constructors
		public MetaDataSearchComplexContainer()
		{
		}
		#endregion Constructors
	}
}
