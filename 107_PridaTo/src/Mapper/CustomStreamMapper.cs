/*
 * Picks input streams through an explicit table from consumer input index to source output index;
 * unmapped or out-of-range indices give null.
 */
using PridaTo.AbstractAlgorithm;
using System.Collections.Generic;

namespace PridaTo.Mapper
{
	public class CustomStreamMapper:AbstractStreamMapper
	{

		/// <summary>
		/// Keys are input indices, values are source output indices; a repeated key overwrites the
		/// earlier entry.
		/// </summary>
		private Dictionary<int,int> _mapping = new Dictionary<int,int>();
	
		public void AddMapping(int from,int to)
		{
			_mapping[from]=to;
		}

		public override DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm,int intpuStreamIndex)
		{
			if (_mapping.ContainsKey(intpuStreamIndex))
			{
				int sourceindex = _mapping[intpuStreamIndex];
				if (sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count > sourceindex)
					return sourceAbstractMeasurementAlgorithm.OutputDataStreamList[sourceindex];
			}
			return null;
		}

		public override int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm)
		{
			return _mapping.Count;
		}
	}
}
