using System.Collections.Generic;

namespace ObraNex.MLD.DriverBase.Tools
{
    /// <summary>
    /// Beinhaltet verschiedene Tools, mithilfe derer die aktuell anliegenden Eingangsdaten analysiert werden können
    /// </summary>
    public static class DataStreamTools
    {

        #region Funktionen
        //ermittelt den grössten min Wert die versch. Eingangsdaten haben
        //zunächst wird eine Referenznummer gesetzt. Das erste Element der Liste dient als Anfangsreferenz
        //die Liste wird nun durchsucht um evtl. Werte zu finden, die grösser sind als die Anfangsreferenz
        public static long GetMaxFirst(List<DataStream> DS)
        {
            if (DS == null)
                throw (new System.ArgumentNullException("DataStreamTools.GetMaxFirst: DS = null"));

            int size = DS.Count;
            long fromRef;
            long from;
            if (size <= 0)
                throw (new System.ArgumentOutOfRangeException("DataStreamTools.GetMaxFirst: zu wenig Eingangsdaten"));

            // A null first entry gives 0; a null later entry ends the search early with the result
            // found so far.
            if (DS[0] == null) return 0;
            fromRef = DS[0].First;

            for (int i = 1; i < size; i++)
            {
                if (DS[i] == null) return fromRef;
                from = DS[i].First;
                if (from > fromRef)
                    fromRef = from;
            }

            return fromRef;
        }
        //ermittelt das Min aus den Min Werten
        //zunächst wird eine Referenznummer gesetzt. Das erste Element der Liste dient als Anfangsreferenz
        //die Liste wird nun durchsucht um evtl. Werte zu finden, die kleiner sind als die Anfangsreferenz
        public static long GetMinLast(List<DataStream> DS)
        {
            if (DS == null)
                throw (new System.ArgumentNullException("DataStreamTools.GetMinLast: DS = null"));

            int size = DS.Count;
            long toRef;
            long to;
            if (size <= 0)
                throw (new System.ArgumentOutOfRangeException("DataStreamTools.GetMinLast: zu wenig Eingangsdaten"));

            if (DS[0] == null) return 0;
            toRef = DS[0].Last;

            for (int i = 1; i < size; i++)
            {
                if (DS[i] == null) return toRef;
                to = DS[i].Last;
                if (to < toRef)
                    toRef = to;
            }

            return toRef;
        }
        //ermittelt das Max aus den Max Werten 
        //zunächst wird eine Referenznummer gesetzt. Das erste Element der Liste dient als Anfangsreferenz
        //die Liste wird nun durchsucht um evtl. Werte zu finden, die grösser sind als die Anfangsreferenz
        public static long GetMaxLast(List<DataStream> DS)
        {
            if (DS == null)
                throw (new System.ArgumentNullException("DataStreamTools.GetMaxLast: DS = null"));

            int size = DS.Count;
            long toRef;
            long to;
            if (size <= 0)
                throw (new System.ArgumentOutOfRangeException("DataStreamTools.GetMaxLast: zu wenig Eingangsdaten"));

            if (DS[0] == null) return 0;
            toRef = DS[0].Last;

            for (int i = 1; i < size; i++)
            {
                if (DS[i] == null) return toRef;
                to = DS[i].Last;
                if (to > toRef) toRef = to;
            }
            return toRef;
        }

        //ermittel dasw Min aus den Min Werten
        //zunächst wird eine Referenznummer gesetzt. Das erste Element der Liste dient als Anfangsreferenz
        //die Liste wird nun durchsucht um evtl. Werte zu finden, die kleiner sind als die Anfangsreferenz
        public static long GetMinFirst(List<DataStream> DS)
        {
            if (DS == null)
                throw (new System.ArgumentNullException("DataStreamTools.GetMinFirst: DS = null"));

            int size = DS.Count;
            long fromRef;
            long from;
            if (size <= 0) throw (new System.ArgumentOutOfRangeException("DataStreamTools.GetMinFirst: zu wenig Eingangsdaten"));

            if (DS[0] == null) return 0;
            fromRef = DS[0].First;

            for (int i = 1; i < size; i++)
            {
                if (DS[i] == null) return fromRef;
                from = DS[i].First;
                if (from < fromRef)
                    fromRef = from;
            }
            return fromRef;
        }

        //Bildet die Summe aus den Daten: Startet von dann und läst maximal teilsumazhl length reichen
        public static double[] GetSumFrom(List<DataStream> DS, long from, long minSize,out long von)
        {
            
            long fromRef;
            long toRef;
            long size;

           
            von = from;

            // Limits the range to the span covered by all streams: the latest First up to the
            // earliest Last.
            fromRef = GetMaxFirst(DS);
            toRef = GetMinLast(DS);

            int count = DS.Count;

            //ist von kleiner als die obere Datenstromgrenze dann fangen wir da an 
            if (from < fromRef)
                from = fromRef;

            //Wenn wir hinter dem Ende der Datenstöre starten wollen dann ist schluss da wir keine sinnvolle Teilsumme kriegen
            if (toRef < from)
                return null;

            von = from;
            long bis;
            bis = toRef;
            // The range is half-open, so bis itself is not summed. Example: from 10 to 25 gives 15
            // sums.
            size = bis - von;

            //wenn die Teilsumme nicht minsize sein kann, dann hat es keinen sinn was zu berechnen
             if (size < minSize)
                    return null;

            double[] sums = new double[size];

            double[] dataRef;

            //Die Daten aller DS aufsummieren
            for (int s = 0; s < count; s++)
            { 
                // Each block is assumed to hold at least size values, starting at von.
                dataRef = DS[s].GetDataBlock(von, bis);
                for (long arrpos = 0; arrpos < size; arrpos++)
                        sums[arrpos] += dataRef[arrpos];
            }

            return sums;
        
        }

        public static double[] GetSumFromTo(List<DataStream> DS, long from, long to)
        {
            double[] sums = null;


            long fromRef = GetMaxFirst(DS);
            long toRef = GetMinLast(DS);

            //Auf gültigkeit prüfen
            if (from < fromRef) { from = fromRef; }
            // If from is past the common end, it is moved to toRef. If to is then before from,
            // it is moved to from and the result is empty.
            if (toRef < from) { from = toRef; }
            if (to > toRef) { to = toRef; }
            if (to < from) { to = from; }

            long von;
            long bis;
            long size;

            von = from;
            bis = to;
            size = bis - von;

            // Unlike GetSumFrom, this never returns null; an empty range gives an empty array.
            sums = new double[size];
            if (size == 0)
                return sums;

            double[] dataRef;

            //Alle Treams durchgehen und an der Mittelungspunkt akkumulieren
            foreach (DataStream ds in DS)
            {
                dataRef = ds.GetDataBlock(von, bis);

                for (long arrpos = 0; arrpos < size; arrpos++)
                    sums[arrpos] += dataRef[arrpos];

             }
            return sums;

        }
        #endregion 
    }
}
