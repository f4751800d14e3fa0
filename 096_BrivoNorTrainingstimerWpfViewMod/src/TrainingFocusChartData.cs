/*
 * Holds the values behind one bar of a training-focus chart: a sub-category, a bar type, and
 * planned and calculated percentages, announcing each change to listeners such as WPF bindings.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class TrainingFocusChartData : INotifyPropertyChanged
    {
        public decimal CalculatedValueUnitsPercent
        {
            get { return _calculatedValueUnitsPercent; }
            // The setter raises PropertyChanged on every assignment, even when the new value
            // equals the old one, so bound views refresh each time.
            set
            {
                _calculatedValueUnitsPercent = value;
                OnPropertyChanged("CalculatedValueUnitsPercent");
            }
        }

        public string BarType
        {
            get { return _barType; }
            set
            {
                _barType = value;
                OnPropertyChanged("BarType");
            }
        }

        public SubCategoryEntity SubCategoryObj
        {
            get { return _subCategoryObj; }
            set
            {
                _subCategoryObj = value;
                OnPropertyChanged("SubCategoryObj");
            }
        }

        public decimal PlannedValueUnitsPercent
        {
            get { return _plannedValueUnitsPercent; }
            set
            {
                _plannedValueUnitsPercent = value;
                OnPropertyChanged("PlannedValueUnitsPercent");
            }
        }

        /// <summary>
        /// When no handler is subscribed the event is skipped. CallerMemberName supplies the
        /// caller's name if none is passed, though every setter here passes its name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both percentages start at zero, while SubCategoryObj and BarType start as null until
        /// assigned.
        /// </summary>
        private decimal _plannedValueUnitsPercent = 0.0M;
        private decimal _calculatedValueUnitsPercent = 0.0M;
        private SubCategoryEntity _subCategoryObj;
        private string _barType;
    }
}
