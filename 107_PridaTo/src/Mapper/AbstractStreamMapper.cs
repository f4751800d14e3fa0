/*
 * Maps a source algorithm's outputs onto a consumer's inputs: callers ask for the count, then
 * fetch each stream by an index below it.
 */
using PridaTo.AbstractAlgorithm;

namespace PridaTo.Mapper
{
	public abstract class AbstractStreamMapper
	{
		public abstract int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm);

		public abstract DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm,int intpuStreamIndex);

	} // ende class AbstractStreamMapper
} // ende namespace
