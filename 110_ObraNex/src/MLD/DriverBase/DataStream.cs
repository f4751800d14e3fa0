namespace ObraNex.MLD.DriverBase
{
    /// <summary>
    /// Logischer Datenstrom eines Algorithmus: ein Ringbuffer von Messwerten mit Abtastrate und
    /// Messgröße. Positionen zählen absolut (First &lt;= Pos &lt; Last).
    /// </summary>
    public class DataStream : Ringbuffer.Ringbuffer<double>
    {
        /// <summary>
        /// Messgröße der Werte im Strom.
        /// </summary>
        public enum Messgroessen
        {
            Allgemein,
            Spannung
        }

        private double _frequenz = 1.0;
        private Messgroessen _messgroesse = Messgroessen.Allgemein;

        public DataStream(long Length)
            : base(Length)
        {
        }

        /// <summary>
        /// Abtastrate in Hz; negative Werte sind nicht erlaubt.
        /// </summary>
        public double Frequenz
        {
            get { return _frequenz; }
            set
            {
                if (value < 0)
                    throw new System.ArgumentOutOfRangeException("DataStream.Frequenz");
                _frequenz = value;
            }
        }

        public Messgroessen Messgroesse
        {
            get { return _messgroesse; }
            set { _messgroesse = value; }
        }
    }
}
