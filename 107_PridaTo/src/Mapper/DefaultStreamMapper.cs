/*
 * Passes source outputs through one-to-one: input index i is output i, counted over the source's
 * current output list.
 */
using PridaTo.AbstractAlgorithm;

namespace PridaTo.Mapper
{
	public class DefaultStreamMapper : AbstractStreamMapper
	{

		public override DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm, int inputStreamIndex)
		{
			// An index at or past the end gives null rather than throwing.
			if (sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count > inputStreamIndex)
				return sourceAbstractMeasurementAlgorithm.OutputDataStreamList[inputStreamIndex];
			else
				return null;
		}
		
		public override int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm)
		{
			return sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count;
		}
	}
}
