/*
 * Base for metadata search containers. It carries only the ELogicType used to combine it with
 * others, and MetaDataSearchComplexContainer derives from it to nest further containers.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.MetaDataSearch
{
	public class AbstractMetaDataSearchContainer
	{
		#region Attributs (1)

		private ELogicType _logicType;
		#endregion Attributs

		#region Properties (1)

		public ELogicType LogicType
		{
			get { return _logicType; }
			set { _logicType = value; }
		}
		#endregion Properties

		#region Constructors (1)
		// Constructors
		public AbstractMetaDataSearchContainer()
		{
		}
		#endregion Constructors
	}
}
