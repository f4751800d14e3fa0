using System;
using System.IO;

namespace ObraNex.MLD.DriverBase.Tools
{
    /// <summary>
    /// Rohdaten Dateiformat
    /// 
    /// WICHTIG: Bei ändern der Datei die Version inkrementieren um abwärtskompatibilität zu gewährleisten
    /// Die maximale Datei Länge ist 2 GB
    /// </summary>
    public class RawDataFile
    {

        #region Properties & Fields

        private Stream _workStream;

        public Stream WorkStream
        {
            get { return _workStream; }
            set { _workStream = value; }
        }

        #endregion


        #region Strukturen 
        
        /// <summary>
        /// On-disk header, written and read field by field in declaration order: six Int32 values
        /// and one double, 32 bytes in all.
        /// </summary>
        private struct FileHeaderType
        {
            public int version;
            public int subversion;
            public int headerLaenge;
            public int spalten;
            public int extra1;
            public double extra2;
            public int offsetInDs;
        };

        /// <summary>
        /// Summary returned by GetFileInfo; the two array sizes are element counts, not byte
        /// counts.
        /// </summary>
        public struct InfoBlockType
        {
            public int Version;
            public int SubVersion;
            public int IntArraySize;
            public int DoubleArraySize;
            public int AnzahlSpalten;
            public int LaengeSpalten;
            public int Extra1;
            public double Extra2;
        };

        /// <summary>
        /// Offset table stored right after the header: nine Int32 values, 36 bytes. Offsets are
        /// absolute from the start of the stream and sizes are in bytes.
        /// </summary>
        private struct FileAllocationTableType
        {
            public int length;
            public int offsetIntArray;
            public int sizeIntArray;
            public int offsetDoubleArray;
            public int sizeDoubleArray;
            public int offsetDSIDs;
            public int sizeDSIDs;
            public int offsetData;
            public int sizeData;
        };

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Opens an existing file with the default share mode; the stream is never closed by this
        /// class.
        /// </summary>
        public RawDataFile(string fileName)
            : this(File.Open(fileName,FileMode.Open))
        {
            
        }

        public RawDataFile(Stream workStream)
        {
            _workStream = workStream;
        }

        /// <summary>
        /// Leaves WorkStream null; every read or write throws until WorkStream is set.
        /// </summary>
        public RawDataFile()
        {
        }


        #endregion

        #region funktionen

        /// <summary>
        /// Kompletten Datei Inhalt schreiben
        /// </summary>
        /// <param name="intArray"></param>
        /// <param name="doubleArray"></param>
        /// <param name="Daten"></param>
        public void WriteAll(int[] intArray, double[] doubleArray, double[][] Daten,byte[] DSIDs)
        {
            // Writes header, offset table and the four blocks in the order they lie in the stream.
            // All offsets are Int32, so the total size must stay below 2 GB.
            FileHeaderType header;
            FileAllocationTableType tablle = new FileAllocationTableType();

            //Header setzen und schreiben
            header.version = 2;
            header.subversion = 0;
            // Header length 40 is where the table is sought to, although the header fields take
            // only 32 bytes. Bytes 32 to 39 are left as they were, or as zeros on a new stream.
            header.headerLaenge = 40;
            header.extra1 = 0;
            header.extra2 = 0.0;
            header.spalten = Daten.Length;
            header.offsetInDs = 0;
            WriteHeader(header);

            //Tabellenlänge eintragen
            tablle.length = 36;

            //Offset und Länge von IntArray bestimmen und speichern
            tablle.offsetIntArray = header.headerLaenge + tablle.length;
            // Example: 3 ints and 2 doubles put the int block at 76, the double block at 88 and
            // the DSIDs at 104.
            tablle.sizeIntArray = 4 * intArray.Length;
            
            //Offset und Länge von DoubleArray bestimmen und speichern
            tablle.offsetDoubleArray = tablle.offsetIntArray + tablle.sizeIntArray;
            tablle.sizeDoubleArray = 8 * doubleArray.Length;

            //Offset und Länge von DSIdArray bestimmen und speichern
            tablle.offsetDSIDs = tablle.offsetDoubleArray + tablle.sizeDoubleArray;
            tablle.sizeDSIDs = DSIDs.Length;

            //Offset und Länge von Daten bestimmen und speichern
            tablle.offsetData = tablle.offsetDSIDs + tablle.sizeDSIDs;
            // Daten[0] is indexed without a check, so an empty Daten throws here. The shortest
            // column's length is used, matching what WriteDataArray writes.
            int spaltenLaenge = Daten[0].Length;
            foreach (double[] spalte in Daten) if (spalte.Length < spaltenLaenge) spaltenLaenge = spalte.Length;
            tablle.sizeData = Daten.Length * spaltenLaenge * 8; //Hauptteil der Datei: Die Daten

            //Allocationtable an der Stelle schreiben, an der sie gelesen wird
            _workStream.Seek(header.headerLaenge, SeekOrigin.Begin);
            WriteAllocationTable(tablle);

            //Die 4 Datenblöcke schreiben (integer / double / DSIDs / arrays)
            WriteIntArray(tablle.offsetIntArray,intArray);
            WriteDoubleArray(tablle.offsetDoubleArray,doubleArray);
            WriteDSIDs(tablle.offsetDSIDs, DSIDs);
            WriteDataArray(tablle.offsetData,Daten);
        }

        /// <summary>
        /// Kompletten Datei Inhalt laden
        /// </summary>
        /// <param name="intArray"></param>
        /// <param name="doubleArray"></param>
        /// <param name="Daten"></param>
        public void LoadAll(out int[] intArray, out double[] doubleArray, out double[][] Daten, out byte[] DSIDs)
        {
            // Reads the whole file. Blocks are bounds-checked against the stream length before
            // anything is allocated, so a corrupt table fails with InvalidDataException instead of
            // a huge allocation or a short read.
            FileHeaderType header;
            FileAllocationTableType tablle;
            int Breite;

            ReadHeader(out header);

            //prüfen ob File Version grösser als die aktuelle
            if (header.version > 2)
            {
                throw new Exception("Fileversion wird nicht Unterstützt");
            }

            ReadAllocationTable(header.headerLaenge,out tablle);

            CheckBlock(tablle.offsetIntArray, tablle.sizeIntArray);
            CheckBlock(tablle.offsetDoubleArray, tablle.sizeDoubleArray);
            CheckBlock(tablle.offsetDSIDs, tablle.sizeDSIDs);
            CheckBlock(tablle.offsetData, tablle.sizeData);

            // The column length is derived from the byte size. Example: sizeData 4800 with 3
            // columns gives 4800 / 24 = 200 samples. The multiply uses 8L, so it cannot overflow
            // Int32. Zero columns give 0.
            Breite = header.spalten > 0 ? (int)(tablle.sizeData / (header.spalten * 8L)) : 0;

            // A zero-length int, double or data block comes back as null, not as an empty array.
            // DSIDs always come back as an array.
            ReadDataArrays(tablle.offsetData, header.spalten, Breite, out Daten);
            ReadIntArray(tablle.offsetIntArray, tablle.sizeIntArray / 4, out intArray);
            ReadDoubleArray(tablle.offsetDoubleArray, tablle.sizeDoubleArray / 8, out doubleArray);
            ReadDSIDs(tablle.offsetDSIDs, tablle.sizeDSIDs, out DSIDs);

        }

        /// <summary>
        /// Liefert eine Informationsklasse zurück mit infos über die Datei, z.B. Länge und Breite des Datenarrays
        /// Liest nur die Informationsstrukturen des File - Headers aus. Die eigentliche Datei wird nicht verändert
        /// </summary>
        /// <returns></returns>
        public InfoBlockType GetFileInfo()
        {
            // Reads only the header and the table, with no bounds check, so values from a damaged
            // file are passed on unchecked.
            FileHeaderType fileHeader;
            FileAllocationTableType fileTable;
            InfoBlockType info;
            
            ReadHeader(out fileHeader);

            ReadAllocationTable(fileHeader.headerLaenge, out fileTable);

            //Werte von Headern und  Allocations übertragen
            info.Version = fileHeader.version;
            info.SubVersion = fileHeader.subversion;

            info.IntArraySize = fileTable.sizeIntArray / 4;     //4 byte = 1 int
            info.DoubleArraySize = fileTable.sizeDoubleArray / 8; //8 byte = 1 double
            info.AnzahlSpalten = fileHeader.spalten;
            info.LaengeSpalten = fileHeader.spalten > 0 ? (int)(fileTable.sizeData / (fileHeader.spalten * 8L)) : 0; //8 byte = 1 double
            info.Extra1 = fileHeader.extra1;
            info.Extra2 = fileHeader.extra2;

            return info;

        }

        #endregion 


        #region Grundoperationen

        /// <summary>
        /// Prüft, ob ein Datenblock vollständig innerhalb der Datei liegt
        /// </summary>
        private void CheckBlock(long offset, long size)
        {
            // An empty block passes whatever its offset is. A non-empty block must lie fully
            // between 0 and the stream length. The sum is done in long, so large Int32 values
            // cannot wrap around.
            if (size < 0 || (size > 0 && (offset < 0 || offset + size > _workStream.Length)))
                throw new InvalidDataException("RawDataFile: Datenblock ausserhalb der Datei");
        }

        /// <summary>
        /// Every read and write helper seeks first. The shared stream position carries nothing
        /// between calls except from WriteHeader to the table write.
        /// </summary>
        private long ReadHeader(out FileHeaderType Header)
        {
            if (_workStream != null)
            {
                // The reader and writer are not disposed; disposing them would close the shared
                // stream.
                BinaryReader br = new BinaryReader(_workStream);

                //an den Anfang des Files gehen
                _workStream.Seek(0, SeekOrigin.Begin);

                Header = new FileHeaderType();
                Header.version = br.ReadInt32();
                Header.subversion = br.ReadInt32();
                Header.headerLaenge = br.ReadInt32();
                Header.spalten = br.ReadInt32();
                Header.extra1 = br.ReadInt32();
                Header.extra2 = br.ReadDouble();
                Header.offsetInDs = br.ReadInt32();
                
                // Returns the position after the 32 header bytes. Callers use headerLaenge
                // instead.
                return _workStream.Position;
            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        private void WriteHeader(FileHeaderType Header)
        {
            if (_workStream != null)
            {
                BinaryWriter bw = new BinaryWriter(_workStream);

                //an den Anfang des Files gehen
                _workStream.Seek(0, SeekOrigin.Begin);

                bw.Write(Header.version);
                bw.Write(Header.subversion);
                bw.Write(Header.headerLaenge);
                bw.Write(Header.spalten);
                bw.Write(Header.extra1);
                bw.Write(Header.extra2);
                bw.Write(Header.offsetInDs);

            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        private void ReadAllocationTable(long start, out FileAllocationTableType FileAllocationTable)
        {
            if (_workStream != null)
            {
                BinaryReader br = new BinaryReader(_workStream);

                _workStream.Seek(start, SeekOrigin.Begin);

                FileAllocationTable = new FileAllocationTableType();
                FileAllocationTable.length = br.ReadInt32();

                FileAllocationTable.offsetIntArray = br.ReadInt32();
                FileAllocationTable.sizeIntArray = br.ReadInt32();

                FileAllocationTable.offsetDoubleArray = br.ReadInt32();
                FileAllocationTable.sizeDoubleArray = br.ReadInt32();

                FileAllocationTable.offsetDSIDs = br.ReadInt32();
                FileAllocationTable.sizeDSIDs = br.ReadInt32();

                FileAllocationTable.offsetData = br.ReadInt32();
                FileAllocationTable.sizeData = br.ReadInt32();
            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        /// <summary>
        /// Writes at the current position; WriteAll seeks to the header length first.
        /// </summary>
        private void WriteAllocationTable(FileAllocationTableType FileAllocationTable)
        {
            if (_workStream != null)
            {
                BinaryWriter bw = new BinaryWriter(_workStream);

                bw.Write(FileAllocationTable.length);

                bw.Write(FileAllocationTable.offsetIntArray);
                bw.Write(FileAllocationTable.sizeIntArray);

                bw.Write(FileAllocationTable.offsetDoubleArray);
                bw.Write(FileAllocationTable.sizeDoubleArray);

                bw.Write(FileAllocationTable.offsetDSIDs);
                bw.Write(FileAllocationTable.sizeDSIDs);

                bw.Write(FileAllocationTable.offsetData);
                bw.Write(FileAllocationTable.sizeData);
            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        /// <summary>
        /// liest einen Array aus der Datei der nur ein 1 Byte breite Einträge enthält (Anzahl Bytes = count)
        /// </summary>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private void ReadDSIDs(long start,int count,out byte[] DSIDs)
        {
            if (_workStream != null)
            {
                BinaryReader br = new BinaryReader(_workStream);

                //an den Anfang des Files gehen
                _workStream.Seek(start, SeekOrigin.Begin);

                DSIDs = new byte[count]; //1 byte = DSID
                // ReadBytes may return fewer than count bytes at the end of the stream; LoadAll
                // checks the bounds beforehand.
                DSIDs = br.ReadBytes(count);
            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        /// <summary>
        /// The byte count is not written here; it is stored only as sizeDSIDs in the table.
        /// </summary>
        private void WriteDSIDs(long start,byte[] DSIDs)
        {
            if (_workStream != null)
            {
                BinaryWriter bw = new BinaryWriter(_workStream);
                _workStream.Seek(start, SeekOrigin.Begin);
                bw.Write(DSIDs);
            }
            else
            {
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
            }                
        }

        /// <summary>
        /// Liest ein Int Array von der Datei ein
        /// Dazu muss sich nur die Grösse des Arrays bekannt sein
        /// </summary>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="intArray"></param>
        private void ReadIntArray(long start, int count ,out int[] intArray)
        {
            if (_workStream == null)
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");

            if (count < 1)
            {
                intArray = null;
                return;
            }
            
            BinaryReader br = new BinaryReader(_workStream);

            //an den Anfang des Files gehen
            _workStream.Seek(start, SeekOrigin.Begin);

            intArray = new int[count]; //4 byte = 1 int
            for (int i = 0; i < count; i++)
                intArray[i] = br.ReadInt32();
        }

        /// <summary>
        /// Schreibt ein Int Array in die Datei
        /// </summary>
        /// <param name="start"></param>
        /// <param name="intArray"></param>
        private void WriteIntArray(long start, int[] intArray)
        {
            if (intArray != null)
                if (intArray.Length > 0)
                {
                    if (_workStream != null)
                    {
                        BinaryWriter bw = new BinaryWriter(_workStream);
                        _workStream.Seek(start, SeekOrigin.Begin);

                        for (int i = 0; i < intArray.Length; i++)
                        {
                            bw.Write(intArray[i]);
                        }
                    }
                    else
                    {
                        throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
                    }
                }
        }


        /// <summary>
        /// Liest ein Double Array von der Datei ein
        /// Dazu muss sich nur die Grösse des Arrays bekannt sein
        /// </summary>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="doubleArray"></param>
        private void ReadDoubleArray(long start, int count, out double[] doubleArray)
        {
            if (_workStream == null)
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");

            if (count < 1)
            {
                doubleArray = null;
                return;
            }

            BinaryReader br = new BinaryReader(_workStream);

            //an den anfang des Files gehen
            _workStream.Seek(start, SeekOrigin.Begin);

            doubleArray = new double[count]; //8 byte = 1 double
            for (int i = 0; i < count; i++)
                doubleArray[i] = br.ReadDouble();
        }

        /// <summary>
        /// Schreibt ein Double Array in die Datei
        /// </summary>
        /// <param name="start"></param>
        /// <param name="doubleArray"></param>
        private void WriteDoubleArray(long start, double[] doubleArray)
        {
            if (doubleArray != null)
                if (doubleArray.Length > 0)
                {
                    if (_workStream != null)
                    {
                        BinaryWriter bw = new BinaryWriter(_workStream);
                        _workStream.Seek(start, SeekOrigin.Begin);

                        for (int i = 0; i < doubleArray.Length; i++)
                        {
                            bw.Write(doubleArray[i]);
                        }
                    }
                    else
                    {
                        throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
                    }
                }
        }

        /// <summary>
        /// liesst ein Daten Array von der Datei an der Position start
        /// Es müssen Angaben über die Grösse angegeben werden
        /// </summary>
        /// <param name="start"></param>
        /// <param name="channels"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private void ReadDataArrays(long start,int channels,int length,out double[][] DataArray)
        {

            if (_workStream == null)
                throw new ArgumentNullException("RawDataFile: Kein Stream definiert");

            if (channels < 1 || length < 1)
            {
                DataArray = null;
                return;
            }


            BinaryReader br = new BinaryReader(_workStream);

            //an den Anfang des Files gehen
            _workStream.Seek(start, SeekOrigin.Begin);

            /*------Array temp laden-----------------*/
            DataArray = new double[channels][];
            for (int i = 0; i < channels; i++)
                DataArray[i] = new double[length];
            
            /*------Daten von File lesen------------------*/
            for (int b = 0; b < length; b++)
                for (int s = 0; s < channels; s++)
                    DataArray[s][b] = br.ReadDouble();

        }

        /// <summary>
        /// Schreibt ein Daten Array in die Datei
        /// </summary>
        /// <param name="start"></param>
        /// <param name="DataArray"></param>
        private void WriteDataArray(long start,double[][] DataArray)
        {
            if (DataArray != null)
                if (DataArray.Length > 0)
                {
                    if (_workStream != null)
                    {
                        BinaryWriter bw = new BinaryWriter(_workStream);
                        _workStream.Seek(start, SeekOrigin.Begin);

                        // Only the shortest column's length is written, so longer columns are cut
                        // off.
                        int arrayLaenge = DataArray[0].Length;
                        for (int i = 0; i < DataArray.Length; i++)
                        {
                            if (arrayLaenge > DataArray[i].Length)
                                arrayLaenge = DataArray[i].Length;
                        }

                        for (int x = 0; x < arrayLaenge; x++)
                        {
                            for (int y = 0; y < DataArray.Length; y++)
                            {
                                bw.Write(DataArray[y][x]);
                            }
                        }
                    }
                    else
                    {
                        throw new ArgumentNullException("RawDataFile: Kein Stream definiert");
                    }
                }
        }
        #endregion
    }
}
