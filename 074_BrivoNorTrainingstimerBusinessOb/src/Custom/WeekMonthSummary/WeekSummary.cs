using System.Drawing;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary
{
    /// <summary>
    /// Zusammenfassung einer Woche: Periode, Summen, Befinden und Bewertung der Belastung.
    /// </summary>
    public class WeekSummary : AbstractSummary
    {
        /// <summary>Kopf-Farbe einer Woche ohne Periode</summary>
        public static readonly Color DEFAULTHEADERCOLOR = Color.LightGray;

        public WeekSummary(string name, Color startColor)
        {
            Name = name;
            StartColor = startColor;
        }

        /// <summary>Name der Periode der Woche ("keine Daten" ohne Periode)</summary>
        public string Name { get; set; }

        /// <summary>Farbe der Periode der Woche</summary>
        public Color StartColor { get; set; }

        /// <summary>Periode, die die ganze Woche umfasst, oder null</summary>
        public PeriodEntity PeriodEntity { get; set; }

        /// <summary>Durchschnittliches Befinden in Prozent, -1 ohne Einträge</summary>
        public double WellBeingSateAveragePercent { get; set; }

        /// <summary>Bewertung der Belastungssumme</summary>
        public ValueUnitDescriptionEntity ValueUnitDescriptionObj { get; set; }

        /// <summary>Gesamtdauer der Woche als Stunden:Minuten:Sekunden</summary>
        public string DurationString
        {
            get { return (DurationInSeconds / 3600).ToString("00") + ":" + ((DurationInSeconds % 3600) / 60).ToString("00") + ":" + (DurationInSeconds % 60).ToString("00"); }
        }
    }
}
