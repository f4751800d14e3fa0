/*
 * Contract for development-graph scaling settings that raise property-change notifications and are
 * written back through Save.
 */
using System.ComponentModel;

namespace BrivoNor.MLD.BusinessObjects.Custom.Scaling
{
    public interface IDevelopmentGraphScalingContainer : INotifyPropertyChanged
    {
        void Save();
            int AmountOfTests { get; set; }
            int AmountOfWeeks { get; set; }
            /// <summary>
            /// Each Y bound pairs a fixed value with its own auto-scale flag.
            /// </summary>
            bool YMinAutoScale { get; set; }
            int YMin { get; set; }
            int YMax { get; set; }
            bool YMaxAutoScale { get; set; }
            bool UseAmountOfWeeks { get; set; }
            int AmountOfYearsCalculateDevelopmentProfileInThePast { get; set; }
    }
}
