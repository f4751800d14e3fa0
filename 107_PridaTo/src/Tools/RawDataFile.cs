/*
 * Reads a raw data file from WorkStream in one pass. It checks the header version, follows the
 * offset table to four blocks and checks that each block lies inside the stream. It then fills the
 * int, double, ID and data arrays. WorkStream must be set before LoadAll, and the stream is left
 * open.
 */
using System;
using System.IO;

namespace PridaTo.Tools
{
    /// <summary>
    /// Rohdaten Dateiformat (lesen)
    /// Header: version, subversion, headerLaenge, spalten, extra1 (Int32), extra2 (double), offsetInDs (Int32).
    /// An der Stelle headerLaenge folgt die Tabelle (9 x Int32): Länge, dann Offset/Größe in Bytes von
    /// IntArray, DoubleArray, DSIDs und Daten. Die Daten liegen zeilenweise (je Sample alle Spalten als double).
    /// </summary>
    public class RawDataFile
    {
        private Stream _workStream;

        public RawDataFile()
        {
        }

        public Stream WorkStream
        {
            get { return _workStream; }
            set { _workStream = value; }
        }

        /// <summary>
        /// Kompletten Datei Inhalt laden
        /// </summary>
        public void LoadAll(out int[] intArray, out double[] doubleArray, out double[][] Daten, out byte[] DSIDs)
        {
            if (_workStream == null)
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");

            // The reader is not disposed, since disposing it would close the caller's stream.
            BinaryReader br = new BinaryReader(_workStream);
            _workStream.Seek(0, SeekOrigin.Begin);
            int version = br.ReadInt32();
            br.ReadInt32();                 // subversion
            int headerLaenge = br.ReadInt32();
            int spalten = br.ReadInt32();
            // Any version up to 2 is read with the same layout; higher ones are rejected.
            if (version > 2)
                throw new Exception("Fileversion wird nicht Unterstützt");

            // The offset table lies at headerLaenge, not right after the four Int32 fields just
            // read.
            _workStream.Seek(headerLaenge, SeekOrigin.Begin);
            br.ReadInt32();                 // Tabellenlänge
            int offsetInt = br.ReadInt32(), sizeInt = br.ReadInt32();
            int offsetDouble = br.ReadInt32(), sizeDouble = br.ReadInt32();
            int offsetDSIDs = br.ReadInt32(), sizeDSIDs = br.ReadInt32();
            int offsetData = br.ReadInt32(), sizeData = br.ReadInt32();
            // Every block is checked against the stream length before any array is allocated from
            // its size.
            checkBlock(offsetInt, sizeInt);
            checkBlock(offsetDouble, sizeDouble);
            checkBlock(offsetDSIDs, sizeDSIDs);
            checkBlock(offsetData, sizeData);

            intArray = new int[sizeInt / 4];
            _workStream.Seek(offsetInt, SeekOrigin.Begin);
            for (int i = 0; i < intArray.Length; i++)
                intArray[i] = br.ReadInt32();

            doubleArray = new double[sizeDouble / 8];
            _workStream.Seek(offsetDouble, SeekOrigin.Begin);
            for (int i = 0; i < doubleArray.Length; i++)
                doubleArray[i] = br.ReadDouble();

            _workStream.Seek(offsetDSIDs, SeekOrigin.Begin);
            DSIDs = br.ReadBytes(sizeDSIDs);

            // Data is stored sample by sample across columns, so the sample count is the byte size
            // divided by columns times 8. Example: 4800 bytes and 3 columns give 200. Zero columns
            // give 0.
            int laenge = spalten > 0 ? (int)(sizeData / (spalten * 8L)) : 0;
            Daten = new double[spalten][];
            for (int s = 0; s < spalten; s++)
                Daten[s] = new double[laenge];
            _workStream.Seek(offsetData, SeekOrigin.Begin);
            for (int b = 0; b < laenge; b++)
                for (int s = 0; s < spalten; s++)
                    Daten[s][b] = br.ReadDouble();
        }

        private void checkBlock(long offset, long size)
        {
            // Empty blocks pass with any offset; the long arithmetic keeps offset + size from
            // wrapping.
            if (size < 0 || (size > 0 && (offset < 0 || offset + size > _workStream.Length)))
                throw new InvalidDataException("RawDataFile: Datenblock ausserhalb der Datei");
        }
    }
}
