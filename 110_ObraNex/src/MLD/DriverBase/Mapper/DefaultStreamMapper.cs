/*
 * Passes a source algorithm's output streams through unchanged: input i is output i, and the input
 * count equals the source's output count.
 */
using ObraNex.MLD.DriverBase.AbstractAlgorithm;

namespace ObraNex.MLD.DriverBase.Mapper
{
    /// <summary>
    /// Bildet Ausgang i der Quelle direkt auf Eingang i ab.
    /// </summary>
    public class DefaultStreamMapper : AbstractStreamMapper
    {
        public override int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm)
        {
            return sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count;
        }

        public override DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm, int intpuStreamIndex)
        {
            // An index at or beyond the output count yields null instead of throwing.
            if (sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count > intpuStreamIndex)
                return sourceAbstractMeasurementAlgorithm.OutputDataStreamList[intpuStreamIndex];
            return null;
        }
    }
}
