using System.Windows.Forms;
using ObraNex.MLD.DriverBase.Mapper;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
namespace ObraNex.MLD.DriverBase.Mapper
{
    /// <summary>
    /// Base Class for the Mapper. The Mappers are responsible for mapping the Input Streams of the Algorithms.
    /// </summary>
    public abstract class AbstractStreamMapper
    {
        /// <summary>
        /// Returns how many input streams the given source algorithm offers through this mapping.
        /// </summary>
        public abstract int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm);
        /// <summary>
        /// Returns the stream at the given input index for the given source algorithm.
        /// </summary>
        public abstract DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm, int intpuStreamIndex);
    }
}
