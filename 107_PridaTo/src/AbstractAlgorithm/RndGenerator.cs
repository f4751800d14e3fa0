/*
 * Produces random values in [0,1) without any inputs, on OutputChannels streams at one sample per
 * TimerPeriode milliseconds. SetInputConfigured moves straight from Created to InputConfigured,
 * the only state in which TimerPeriode and OutputChannels can change. CreateOutput then builds the
 * streams with frequency 1000/TimerPeriode, so the default 10 ms gives 100 Hz on each of 4
 * channels. Each doWork call appends one value per elapsed whole period to every channel.
 */
using System;
using System.Configuration;
using PridaTo.Attributes;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class RndGenerator : AbstractMeasurementAlgorithm
    {
        private int _timerPeriode;
        private int _outputChannels;
        private readonly Random _random = new Random();

        public RndGenerator()
        {
            _timerPeriode = 10;
            _outputChannels = 4;

        }


        public int TimerPeriode
        {
            get { return _timerPeriode; }
            set {
                 
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                // Values below 1 are raised to 1 instead of rejected, which also keeps the
                // divisors in CreateOutput and doWork nonzero.
                if (value < 1)
                    _timerPeriode = 1;
                else
                    _timerPeriode = value;
            }
        }

        public int OutputChannels
        {
            get { return _outputChannels; }
            set
            {
                  if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                    if (value < 1) throw new ArgumentOutOfRangeException("RndGenerator.OutputChannels");
                _outputChannels = value;
            }

        }

        public override void SetInputConfigured()
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Created) throw new ConfigurationException("wrong state");
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }

        public override void CreateOutput(Int64 Length)
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");

            for (Int32 i = 0; i < _outputChannels; i++)
            {
                OutputDataStreamList.Add(new DataStream(Length));
                OutputDataStreamList[i].Frequenz = (1000d / _timerPeriode);
                OutputDataStreamList[i].Messgroesse = DataStream.Messgroessen.Beschleunigung;
            }
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        protected override void doWork()
        {
            Int64 currentTickCount = DateTime.Now.Ticks;
            Int64 anz;
            Random r = _random;
            // DateTime ticks are 100 ns, so 10000 ticks make 1 ms, and anz counts whole periods
            // since lastCall.
            anz = ((currentTickCount - lastCall) / ((Int64)10000 * (Int64)this.TimerPeriode));
            if (anz <= 0) return;
            // lastCall moves only by whole periods, so the remainder carries over. With a 10 ms
            // period and 250000 elapsed ticks, anz=2 and 50000 ticks are left for the next call.
            lastCall += anz * ((Int64)10000 * (Int64)this.TimerPeriode);
            for (Int32 i = 0; i < _outputChannels; i++)
            {

                for (Int32 j = 0; j < anz; j++)
                {
                    this.OutputDataStreamList[i].InsertData(r.NextDouble());
                }
            }
        }
    }
}
