using System.Collections.Generic;

namespace PridaTo.Tools
{
    /// <summary>
    /// Bereich, den alle Eingangsströme gemeinsam haben: von der größten ersten bis zur kleinsten
    /// letzten Position.
    /// </summary>
    public static class DataStreamTools
    {
        //ermittelt den grössten First Wert der Eingangsdaten
        public static long GetMaxFirst(List<DataStream> DS)
        {
            if (DS == null)
                throw new System.ArgumentNullException("DataStreamTools.GetMaxFirst: DS = null");
            if (DS.Count <= 0)
                throw new System.ArgumentOutOfRangeException("DataStreamTools.GetMaxFirst: zu wenig Eingangsdaten");
            long fromRef = DS[0].First;
            for (int i = 1; i < DS.Count; i++)
                if (DS[i].First > fromRef)
                    fromRef = DS[i].First;
            return fromRef;
        }

        //ermittelt den kleinsten Last Wert der Eingangsdaten
        public static long GetMinLast(List<DataStream> DS)
        {
            if (DS == null)
                throw new System.ArgumentNullException("DataStreamTools.GetMinLast: DS = null");
            if (DS.Count <= 0)
                throw new System.ArgumentOutOfRangeException("DataStreamTools.GetMinLast: zu wenig Eingangsdaten");
            long toRef = DS[0].Last;
            for (int i = 1; i < DS.Count; i++)
                if (DS[i].Last < toRef)
                    toRef = DS[i].Last;
            return toRef;
        }
    }
}
