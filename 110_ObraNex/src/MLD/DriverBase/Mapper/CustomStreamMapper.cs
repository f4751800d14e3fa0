/*
 * Maps a source algorithm's outputs to inputs through a table of input index to output index,
 * filled by AddMapping. The input count is the number of table entries. An input with no entry, or
 * one pointing beyond the source's outputs, yields null.
 */
using System.Collections.Generic;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;

namespace ObraNex.MLD.DriverBase.Mapper
{
    /// <summary>
    /// Bildet Eingänge über eine Tabelle (Eingang "from" = Ausgang "to" der Quelle) ab.
    /// In der Geräte-XML: &lt;Mapper Type="CustomStreamMapper"&gt;&lt;add from="0" to="2"/&gt;&lt;/Mapper&gt;
    /// </summary>
    public class CustomStreamMapper : AbstractStreamMapper
    {
        private Dictionary<int, int> _mapping = new Dictionary<int, int>();

        public void AddMapping(int from, int to)
        {
            // Uses indexer assignment, so mapping the same input twice keeps the last target
            // instead of throwing.
            _mapping[from] = to;
        }

        public override int GetInputCount(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm)
        {
            return _mapping.Count;
        }

        public override DataStream GetInputStream(AbstractMeasurementAlgorithm sourceAbstractMeasurementAlgorithm, int intpuStreamIndex)
        {
            int sourceIndex;
            if (_mapping.TryGetValue(intpuStreamIndex, out sourceIndex) &&
                sourceAbstractMeasurementAlgorithm.OutputDataStreamList.Count > sourceIndex)
                return sourceAbstractMeasurementAlgorithm.OutputDataStreamList[sourceIndex];
            return null;
        }
    }
}
