/*
 * Replays recorded multi-channel sample data as if it were a live source. SetInputConfigured loads
 * every channel into memory from a supplied stream or a demo file. CreateOutput then makes one
 * output stream per channel at the set sample rate. Each doWork call pushes as many samples as the
 * elapsed wall-clock time allows. One read position is shared by all channels and wraps at the end
 * of the data, so playback loops.
 */
using System;
using ObraNex.MLD.DriverBase;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using ObraNex.MLD.DriverBase.Tools;
using Ringbuffer;
using ObraNex.MLD.DriverBase.Attributes;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace ObraNex.MLD.DemoDriver
{
  #region Algorithmus ReadDemoData

  [AlgorithmVersion(Version = "1.0")]
  public class ReadDemoData : AbstractDriver
  {
    private string _demoFileName = "";
    private double _sampleRate;
    /// <summary>
    /// Channel-major sample table: Daten[channel][sample].
    /// </summary>
    private double[][] Daten;
    private RawDataFile DataFile;

    /// <summary>
    /// Next sample index to emit, kept in the range 0 to dataLength-1.
    /// </summary>
    private int lastpos;
    private int dataLength;

    #region Konstruktor
    public ReadDemoData()
      : base()
    {
      this._sampleRate = 1000;
      DataFile = new RawDataFile();
    }
    #endregion

    #region Properties

    public string DemoFileName
    {
      get 
      {
        return _demoFileName; 
      }
      set 
      { 
        _demoFileName = value; 
      }
    }

    public Stream WorkStream
    {
      get 
      { 
        return this.DataFile.WorkStream; 
      }
      set 
      { 
        DataFile.WorkStream = value; 
      }
    }

    public double Samplerate
    {
      get 
      {
        return this._sampleRate; 
      }
      set 
      {
        // Values below 1, including zero and negatives, become 1, so the divisions by the rate in
        // doWork never divide by zero.
        if (value < 1) 
        {
          this._sampleRate = 1;
        }
        else 
        {
          this._sampleRate = value; 
        }
      }
    }

    #endregion

    #region Zustandswechsel

    public override void SetInputConfigured()
    {
      if (this.State != AbstractMeasurementAlgorithmStateEnum.Created) 
      { 
        throw new ConfigurationErrorsException("wrong state"); 
      }
      int[] dummy;
      double[] dmy;
      byte[] dum;
      FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
      if (!File.Exists(_demoFileName)) 
      {
        // A name that is not found as given is retried relative to the directory of the running
        // assembly.
        _demoFileName = fi.Directory.FullName + @"\" + _demoFileName;
      }
      // A stream assigned through WorkStream takes priority, and the file is read only when no
      // stream was set.
      if ((DataFile.WorkStream == null) && (!File.Exists(_demoFileName))) 
      { 
        throw new ConfigurationErrorsException("ReadDemoData: Kein Demofile definiert"); 
      }
      if (DataFile.WorkStream == null) 
      {
        DataFile.WorkStream = new MemoryStream(File.ReadAllBytes(_demoFileName));
      }
      // Only the sample table is used here; the other loaded outputs are discarded.
      DataFile.LoadAll(out dummy, out dmy, out Daten, out dum);
      // The first channel's length sets the wrap-around point for every channel.
      dataLength = Daten[0].Length;
      if (dataLength < 1) 
      {
        throw new ConfigurationErrorsException("ReadDemoData: zu wenig daten im File");
      }
      this.State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;

    }

    public override void CreateOutput(long Length)
    {
      if (this.State != AbstractMeasurementAlgorithmStateEnum.Configured) 
      { 
        throw new ConfigurationErrorsException("wrong state"); 
      }
      // Stream indices match the channel indices that doWork writes to, so this needs the data
      // loaded by SetInputConfigured.
      for (int ii = 0; ii < Daten.Length; ii++) 
      {
        base.OutputDataStreamList.Add(new DataStream(Length));
        base.OutputDataStreamList[ii].Frequenz = this._sampleRate;
        base.OutputDataStreamList[ii].Messgroesse = DataStream.Messgroessen.Allgemein;
      }
      this.State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
    }

    #endregion

    #region Hook-Methoden

    protected override void init()
    {
      base.init();
      // Restarts playback at the first sample.
      lastpos = 0;
    }

    protected override void doWork()
    {
      long time = DateTime.Now.Ticks;
      long elapsedMillis = (time - lastCall) / 10000;
      // Ticks count 10000 per millisecond. At 250 Hz with 10 ms elapsed, 2.5 samples truncate to
      // 2, so lastCall advances only 8 ms.
      int deltapos = (int)((double)( elapsedMillis* this._sampleRate / 1000.0));
      if (deltapos > 0) 
      {
        // Updated only when at least one sample is emitted, and only by the time those samples
        // cover, so sub-sample intervals keep accumulating instead of being lost.
        lastCall += (long)(deltapos * 10000000.0 / this._sampleRate);
        for (int ii = 0; ii < Daten.Length; ii++) 
        {
          for (int jj = 0; jj < deltapos; jj++) 
          {
            ((Ringbuffer<double>)(base.OutputDataStreamList[ii])).InsertData(Daten[ii][(lastpos + jj) % dataLength]);
          }
        }
        lastpos = (lastpos + deltapos) % dataLength;
      }

    }
    #endregion


  }

  #endregion


}
