using System;
using ObraNex.MLD.DriverBase.Attributes;
using System.Configuration;
using ObraNex.MLD.DriverBase.Tools;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    /// <summary>
    /// Einfacher Algorithmus, um ggf ein Filter in Hardware nachzubilden.
    /// und eine Verstärkung (oder Schwächung) des Sensoreingangs festzulegen
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class BasicSignalConditioner : AbstractMeasurementAlgorithm
    {
        /// <summary>
        /// gibt an, ob das Inputsignal gefiltert werden soll.
        /// im Filter Modus werden nur Samples verwendet, die einen Wert haben, d.h. ein vollständiges Array kann für einen Filterwert benutzt werden.
        /// </summary>
        public Boolean UseFilter
        {
            get { return _useFilter; }
            set { _useFilter=value; }
        }

        /// <summary>
        /// unterliegendes Filter
        /// der FilterOutput[n] = Summe (FilterInput [i+0-n] * Parameter[n]) (Faltung)
        /// </summary>
        public double[] FilterParameter { get { return _filterParameter; } set
            { if (value.Length <2) throw new ArgumentOutOfRangeException("BasicSignalConditioner.FilterParameter");
                // The array is cloned, so later changes to the caller's array do not alter the
                // filter. Fewer than two coefficients are rejected.
                _filterParameter = (double[])value.Clone(); } 
        }//soweit wir klar, daß Parameter.Length>InputSize

        
        //Für das optionale default verhalten

        /// <summary>
        /// der DefaultAmpSetting von null gibt an, daß kein automatisches beimfertigen bei Konfiguration durchgeführt wird.
        /// bei bekanntem Wert wird in Configure() dieser Wert gesetzt.
        /// Dies ist der einzige Unterschied zu normaler Manipulation mf.AmpSettings.
        /// </summary>
        public double? DefaultAmpSetting { get { return _defaultAmpSetting; } set { _defaultAmpSetting = value; } }

        /// <summary>
        /// setzt den Algorithmus auf default Werten zurück, falls diese eingestellt wurden (nicht null).
        /// Funktioniert nur im Running Zustand des Algoritmus.
        /// </summary>
        public void Reset()
        {
            if (!DefaultOffsetSetting.HasValue)
                throw new Exception("DefaultOffsetSetting has no value!");
            // This uses the current DefaultOffsetSampleTime. SampleOffset throws unless the
            // algorithm is Running.
            SampleOffset(DefaultOffsetSampleTime, DefaultOffsetSetting.Value);
        }

        /// <summary>
        /// der DefaultOffsetSetting von null gibt an, daß kein automstisches beimfertigen bei Konfiguration durchgeführt wird.
        /// bei bekanntem wert wird in Configure() dieser Wert gesetzt (jeder wert wird darauf eingestellt).
        /// Dieser Wert kann im Running Zustand festgelegt werden, Deshalb gibt es eine eigene Rest() mehtode um den Wert zurückzusetzen.
        /// </summary>
        public double? DefaultOffsetSetting { get { return _defaultOffsetSetting; } set { _defaultOffsetSetting = value; } }

        /// <summary>
        /// default parameter für Abgleichoffset: Anzahl der Samples, die bewertet werden.
        /// </summary>
        public int DefaultOffsetSampleTime { get { return _defaultOffsetSampleTime; } set { _defaultOffsetSampleTime = value; } }

        /// <summary>
        /// Verstärkung (Parameter nach Operation AmpSetting * InputDataStreamList[index]+OffsetSetting)
        /// arrayindex analog zur InputDataStreamListe
        /// "Array Setting ist Clone.
        /// nur im Zustand inputConfigured manipulierbar.
        /// </summary>
        public double[] AmpSettings
        {
            get { return _ampSettings; } 
            set {
                // Changes are allowed only in the InputConfigured state. Arrays shorter than the
                // channel count are rejected; longer ones are accepted.
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured)
                    throw new System.Configuration.ConfigurationErrorsException("wrong state");
                if (value.Length < WorkingDataStreamList.Count)
                    throw new ArgumentOutOfRangeException("BasicSignalConditioner._ampSettings");//soweit wir klar, daß param.Lenght=InputSize
                _ampSettings = (double[])value.Clone(); 
            }
        }

        /// <summary>
        /// Offset (Parameter nach Operation AmpSetting * InputDataStreamList[index]+OffsetSetting)
        /// arrayindex analog zur InputDataStreamListe
        /// "Array Setting ist Clone.
        /// nur im Zustand inputConfigured manipulierbar.
        /// </summary>
        public double[] OffsetSettings {
            get { return _offsetSettings; } 
            set {
                // The same state and length rules apply as for AmpSettings.
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured)
                    throw new System.Configuration.ConfigurationErrorsException("wrong state");
                if (value.Length < WorkingDataStreamList.Count)
                    throw new ArgumentOutOfRangeException("BasicSignalConditioner._offsetSettings");//soweit wir klar, daß param.Lenght=InputSize
                _offsetSettings = (double[])value.Clone();
            }
        }


        public BasicSignalConditioner()
        {
            // These are the default ten filter coefficients, used when FilterParameter is never
            // set.
            _filterParameter = new double[10];
            _filterParameter[0] = -0.030462801183427025;
            _filterParameter[1] = -0.06582396163247936;
            _filterParameter[2] = 0.04246570891358964;
            _filterParameter[3] = 0.31172530420069744;
            _filterParameter[4] = 0.4705347117048142;
            _filterParameter[5] = 0.31172530420069744;
            _filterParameter[6] =  0.04246570891358964;
            _filterParameter[7] =  -0.06582396163247936;
            _filterParameter[8] =  -0.030462801183427025;
            _filterParameter[9] =  0.013656787698424332;
        }

        public override void SetConfigured()
        {
            // The defaults go through the AmpSettings and OffsetSettings setters, which require
            // the InputConfigured state. They must therefore run before base.SetConfigured changes
            // the state.
            if(DefaultAmpSetting!=null)
                {
                double[] ampsettings=new double[InputDataStreamList.Count];
                for (int i=0;i<InputDataStreamList.Count;i++)
                    ampsettings[i]=DefaultAmpSetting.Value;
                AmpSettings=ampsettings;
                }
            if(DefaultOffsetSetting!=null)
                {
                    double[] offsetsettings = new double[InputDataStreamList.Count];
                for (int i = 0; i < InputDataStreamList.Count; i++)
                    offsetsettings[i] = DefaultOffsetSetting.Value;
                OffsetSettings = offsetsettings;
            }
            base.SetConfigured();   
        }

        /// <summary>
        /// überprüft die InputDaten, und ändert den Status auf InputConfigured.
        /// sollte außerdem die Settings (Amp) aufs Array prüfen.
        /// </summary>
        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            // When the list is null, the input count check is skipped.
            if (WorkingDataStreamList != null)
                if (WorkingDataStreamList.Count <= 0)
                    throw new ConfigurationErrorsException("zu wenig Inputs");
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }

        /// <summary>
        /// Generiert die OutputDatastreams in der Configured Phase
        /// </summary>
        /// <param name="Length"></param>
        public override void CreateOutput(long Length)
        {
            if(State != AbstractMeasurementAlgorithmStateEnum.Configured)
                throw new ConfigurationErrorsException("wrong state");
            int N = WorkingDataStreamList.Count;
            // Each channel's read position starts at that channel's First sample, and the output's
            // Startpos is aligned to it.
            lastpos = new long[N];
            for (int i = 0; i < N; i++)
            {
                OutputDataStreamList.Add(new DataStream(Length));                
                OutputDataStreamList[i].Frequenz = WorkingDataStreamList[i].Frequenz ;
                OutputDataStreamList[i].Messgroesse = WorkingDataStreamList[i].Messgroesse ;
                lastpos[i] = WorkingDataStreamList[i].First;                
                OutputDataStreamList[i].Startpos = lastpos[i];
            }
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;

        }

        /// <summary>
        /// Bestimmt den Nullwert über ein SamplingIntervall
        /// mit max Amplitude MaxAbw, ein Ausgang immer false aber alle offsets vorhanden.
        /// </summary>
        /// <param name="Samples">Samplingintervall</param>
        /// <param name="MaxAbweichung">max StdAbw angaben auf den Ausgang</param>
        /// <returns>true, wenn in einem Kanal die Standardabweichung MaxAbweichung übersteigt</returns>
        public Boolean SampleOffset(int Samples, double MaxAbweichung)
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Running)
                throw new ConfigurationErrorsException("wrong state");

            
            // A Samples value below 3 is replaced by half the first channel's frequency. Example:
            // 1000 gives 500 samples.
            if (Samples < 3) //werte aus abw von der Sensorfrequenz berechnen wenn falscher samplewert gegeben ist
                Samples = (int)(WorkingDataStreamList[0].Frequenz * 0.5);
            if (Samples < 3)
                throw new ArgumentOutOfRangeException("BasicSignalConditioner:zu wenig Samples: " + Samples.ToString() + " < 3");


            Boolean result = false; // ergebnis: false, wenn alles ok, true wenn eine abweichung aufgetreten ist.
            // die verwandte pos dann verschieben, um möglichst nicht mehr auf das Artefakt zu treffen.
            long pos = DataStreamTools.GetMinLast(WorkingDataStreamList);//letzte vorhandene Sample für alle zusammen
            long index = pos - Samples; //von - bis; erste verwendete Sample
            // When the shared data is shorter than the window, the method returns false without
            // touching the offsets.
            if (index < DataStreamTools.GetMaxFirst(WorkingDataStreamList))//for sure
                return false;

            result = false;
            int j;
            double mean;
            double[] block;
            double[] stdabw = new double[WorkingDataStreamList.Count];
            for (j = 0; j < WorkingDataStreamList.Count; j++)
                {
                block = WorkingDataStreamList[j].GetDataBlock(index, pos);//vermutlich mean ausrechnen, und in param schreiben
                ArrayTool.CalcStd(block, out stdabw[j], out mean);
                result = (mean > MaxAbweichung) ? true : result;
                }
            // All channel offsets are replaced together while holding the lock on this instance.
            lock (this)
                {            
                for (j = 0; j < WorkingDataStreamList.Count; j++)
                    _offsetSettings[j] = stdabw[j];
            }
            return result;
        }

        /// <summary>
        /// erstellt die Laufzeitdaten
        /// </summary>
        protected override void init()
        {
            base.init();
            int N;
            // The scratch buffers hold at least 50 entries, or twice the filter length for filters
            // with 25 or more coefficients.
            if (_filterParameter.Length < 25) //soweit wir klar, daß die Pafa auch Lenght erfüllen
                N = 50;
            else
                N = 2 * _filterParameter.Length;
            inData =  new double[N];
            outData = new double[N];
        }

        /// <summary>
        /// macht die eigentliche Arbeit. Input ist der Array der Eingänge
        /// output ist der Array der Ausgänge
        /// </summary>
        protected override void doWork()
        {//die lastpos entspricht immer der erwarteten nächsten position im Input, aus diesem verarbeiten wir
            // Index i addresses the same channel in lastpos, the offset and gain arrays, and the
            // output streams.
            for (int i = 0; i < WorkingDataStreamList.Count; i++)
            {
                long start = lastpos[i];
                long stop = WorkingDataStreamList[i].Last;
                long j;
                long N;
                N = stop - start;//hier N variabel benutzt.
                if (UseFilter)
                {
                    // A block is processed only when it holds more samples than there are
                    // coefficients. Otherwise lastpos stays put and the samples wait for the next
                    // call.
                    if ( N> FilterParameter.Length)//ansonsten nichts verarbeiten, wir wollen immer ganze Arrayes haben, auch deswegen die
                        //FilterParam array längenabfrage in config routine.
                        {
                        inData = WorkingDataStreamList[i].GetDataBlock(start, stop);//bereits am beginn des arrays koordiniert
                        // A full convolution yields the block length minus the number of
                        // coefficients. Example: 100 samples and 10 coefficients give 90 outputs.
                        N = inData.Length - FilterParameter.Length; //N ist lenght des ausgangswerts,
                        outData = new double[N];
                        for (j = 0; j < N; j++)
                            {
                                double temp = 0;
                                for (long k = 0; k < FilterParameter.Length; k++)
                                    temp = temp + inData[j + k] * FilterParameter[k];
                                //berechnung der outwerte
                                outData[j] = (temp - _offsetSettings[i]) * _ampSettings[i];
                            }
                        // The next block starts at the first input not yet used as a window start.
                        // Example: start 0, stop 100 and 10 coefficients give a next start of 90,
                        // so the output continues without gaps.
                        lastpos[i] = stop - FilterParameter.Length;
                        //schieben des index
                        OutputDataStreamList[i].InsertDataBlock( outData);
                    } 
                }
                else
                {
                    inData = WorkingDataStreamList[i].GetDataBlock(start, stop);//bereits am beginn des arrays koordiniert
                    outData = new double[inData.Length];
                    for (j = 0; j < inData.Length; j++)
                            {
                                // Without the filter, each sample becomes (x - offset) * gain.
                                // Example: offset 2, gain 3 and x 5 give 9.
                                outData[j] = (inData[j] - _offsetSettings[i]) * _ampSettings[i];
                            }
                        // Every fetched sample is consumed, so the next call starts at stop.
                        lastpos[i] = stop;
                        OutputDataStreamList[i].InsertDataBlock(outData);
                }
            }
        }
        //persönliche class attribute ab hier
        /// <summary>
        /// defaults für filter
        /// </summary>
        double[] _filterParameter;
        /// <summary>
        /// defaults für amp settung
        /// </summary>
        double? _defaultAmpSetting = null;
        /// <summary>
        /// defaults für offset setting
        /// </summary>
        double? _defaultOffsetSetting = null;
        /// <summary>
        /// aktuelle amp settings pro kanal. userbereich, "clone"
        /// </summary>
        double[] _ampSettings;
        /// <summary>
        /// aktuelle offset settings pro kanal. userbareich "clone"
        /// </summary>
        double[] _offsetSettings;
        /// <summary>
        /// temporärer Eingang
        /// </summary>
        double[] inData;
        /// <summary>
        /// temporärer Ausgang
        /// </summary>
        double[] outData;
        /// <summary>
        /// aktuelle Sample des Ausgangs, ab der berechnet werden muß pro Messgröße
        /// </summary>
        long[] lastpos;
        /// <summary>
        /// persönliches Flag, nicht als Memberfunktion geschrieben.
        /// </summary>
        Boolean _useFilter;
        /// <summary>
        /// item für auto offset
        /// </summary>
        int _defaultOffsetSampleTime;
        
    }
}
