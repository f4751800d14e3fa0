using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Globale Einstellungen der MLD-Oberfläche: welche Kurven der Kurvengraph anfangs zeigt, die
    /// größte Symbolgröße der Gruppenwerte und die Parameter des Entwicklungsgraphen.
    /// </summary>
    public static class MldGlobalSettings
    {
        public const bool SHOW_CURVE_AB = false;
        public const bool SHOW_CURVE_ONE_TWO = false;
        public const bool SHOW_CURVE_FORCE = true;
        public const bool SHOW_CURVE_VELOCITY = false;
        public const bool SHOW_CURVE_DISTANCE = false;
        public const bool SHOW_CURVE_POWER = false;

        /// <summary>
        /// Größte Symbolgröße der Gruppenwerte im Leistungsgraph.
        /// </summary>
        public const int MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE = 12;

        /// <summary>
        /// Die Parameter, die der Entwicklungsgraph zeigen kann (alle Parameter der Datenbank).
        /// </summary>
        public static List<ParameterEntity> DevGraphParameterList
        {
            get { return new List<ParameterEntity>(ParameterDAC.Instance.FindAll()); }
        }
    }
}
