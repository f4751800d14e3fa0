/*
 * Holds one analysis category for WPF data binding: a name, color, ID, a decimal sum, up to two
 * extra integer measurements each paired with a unit kind, and a nested collection of child
 * categories of the same type. Every setter stores the value and raises PropertyChanged. The
 * secondary and third value and unit setters also announce the matching combined text property, so
 * a bound label refreshes when either half changes. The combined text properties format the number
 * by unit kind, using localized labels for some units and fixed suffixes for others.
 */
using BrivoNor.Core.Localization;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    public class AnalyseCategoryVO : INotifyPropertyChanged
    {
        private decimal _valueUnitsSum = 0.0M;
        private string _categoryName;
        /// <summary>
        /// Transparent means a category drawn before a color is assigned stays invisible.
        /// </summary>
        private Color _categoryColor = Colors.Transparent;
        /// <summary>
        /// UNDEFINED reaches the default branch of SecondaryAnalyseParamAndUnit, so that text is
        /// null until a unit is set.
        /// </summary>
        private AnalyseableParameterEnum _secondaryAnalyseParamUnit = AnalyseableParameterEnum.UNDEFINED;
        private int _secondaryAnalyseParam;
        /// <summary>
        /// As with the secondary unit, UNDEFINED makes ThirdAnalyseParamAndUnit return null.
        /// </summary>
        private AnalyseableParameterEnum _thirdAnalyseParamUnit = AnalyseableParameterEnum.UNDEFINED;
        private int _thirdAnalyseParam;
        /// <summary>
        /// Starts as an empty collection so callers and bindings can add children without first
        /// assigning one.
        /// </summary>
        private ObservableCollection<AnalyseCategoryVO> _subCategoryLstObj = new ObservableCollection<AnalyseCategoryVO>();
        private Guid _categoryID = Guid.Empty;


        public int ThirdAnalyseParam
        {
            get { return _thirdAnalyseParam; }
            set
            {
                _thirdAnalyseParam = value;
                onPropertyChanged("ThirdAnalyseParam");
                // Without this second notification, a label bound to ThirdAnalyseParamAndUnit
                // would keep showing the old number.
                onPropertyChanged("ThirdAnalyseParamAndUnit");
            }
        }

        public AnalyseableParameterEnum ThirdAnalyseParamUnit
        {
            get { return _thirdAnalyseParamUnit; }
            set
            {
                _thirdAnalyseParamUnit = value;
                onPropertyChanged("ThirdAnalyseParamUnit");
                onPropertyChanged("ThirdAnalyseParamAndUnit");
            }
        }

        /// <summary>
        /// Computed on every read with no backing field; bindings only refresh through the
        /// notifications raised by the ThirdAnalyseParam and ThirdAnalyseParamUnit setters.
        /// </summary>
        public string ThirdAnalyseParamAndUnit
        {
            get
            {
                switch (_thirdAnalyseParamUnit)
                {
                    case AnalyseableParameterEnum.ITERATIONS: return ThirdAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelCurves");
                    case AnalyseableParameterEnum.DISTANCE: return ThirdAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelDistance");
                    case AnalyseableParameterEnum.DURATION:
                        {
                            // The number is read as seconds: 3725 gives 1h 2min 5sec. Hours
                            // excludes whole days, so 90000 seconds (25 hours) shows 1h 0min 0sec.
                            TimeSpan ts = TimeSpan.FromSeconds(ThirdAnalyseParam);
                            // This form has no spaces before the unit letters, unlike the
                            // secondary duration text.
                            return ts.Hours + "h " + ts.Minutes + "min " + ts.Seconds + "sec";
                        }
                    // These suffixes are fixed strings and are not passed through the localization
                    // lookup.
                    case AnalyseableParameterEnum.KILOPONDMETER: return ThirdAnalyseParam + " WH";
                    case AnalyseableParameterEnum.POWER: return ThirdAnalyseParam + " S";
                    case AnalyseableParameterEnum.JUMPHEIGHT: return ThirdAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelJumps");
                    // Covers UNDEFINED and any enum value not listed, and the bound text then
                    // shows nothing.
                    default: return null;
                }
            }
        }


        public Guid CategoryID
        {
            get { return _categoryID; }
            set
            {
                _categoryID = value;
                onPropertyChanged("CategoryID");
            }
        }

        public string SecondaryAnalyseParamAndUnit
        {
            get
            {
                switch (_secondaryAnalyseParamUnit)
                {
                    case AnalyseableParameterEnum.ITERATIONS: return SecondaryAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelCurves");
                    case AnalyseableParameterEnum.DISTANCE: return SecondaryAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelDistance");
                    case AnalyseableParameterEnum.DURATION:
                        {
                            TimeSpan ts = TimeSpan.FromSeconds(SecondaryAnalyseParam);
                            // Same seconds conversion as the third parameter, but with a space
                            // before each unit, e.g. 3725 gives 1 h 2 min 5 sec.
                            return ts.Hours + " h " + ts.Minutes + " min " + ts.Seconds + " sec";
                        }
                    case AnalyseableParameterEnum.KILOPONDMETER: return SecondaryAnalyseParam + " WH";
                    case AnalyseableParameterEnum.POWER: return SecondaryAnalyseParam + " S";
                    case AnalyseableParameterEnum.JUMPHEIGHT: return SecondaryAnalyseParam + " " + LocalizationManager.Instance.Translate("LabelJumps");
                    default: return null;
                }
            }
        }

        public int SecondaryAnalyseParam
        {
            get { return _secondaryAnalyseParam; }
            set
            {
                _secondaryAnalyseParam = value;
                onPropertyChanged("SecondaryAnalyseParam");
                onPropertyChanged("SecondaryAnalyseParamAndUnit");
            }
        }

        /// <summary>
        /// Replacing the collection raises a change for this property; adding or removing children
        /// is reported by the collection's own events instead.
        /// </summary>
        public ObservableCollection<AnalyseCategoryVO> SubCategoryLstObj
        {
            get { return _subCategoryLstObj; }
            set
            {
                _subCategoryLstObj = value;
                onPropertyChanged("SubCategoryLstObj");
            }
        }
        public AnalyseableParameterEnum SecondaryAnalyseParamUnit
        {
            get { return _secondaryAnalyseParamUnit; }
            set
            {
                _secondaryAnalyseParamUnit = value;
                onPropertyChanged("SecondaryAnalyseParamUnit");
                onPropertyChanged("SecondaryAnalyseParamAndUnit");
            }
        }

        public Color CategoryColor
        {
            get { return _categoryColor; }
            set
            {
                _categoryColor = value;
                onPropertyChanged("CategoryColor");
            }
        }

        /// <summary>
        /// Stored and announced as given; any rounding or unit handling happens elsewhere.
        /// </summary>
        public decimal ValueUnitsSum
        {
            get { return _valueUnitsSum; }
            set
            {
                _valueUnitsSum = value;
                onPropertyChanged("ValueUnitsSum");
            }
        }

        public string CategoryName
        {
            get { return _categoryName; }
            set
            {
                _categoryName = value;
                onPropertyChanged("CategoryName");
            }
        }
        /// <summary>
        /// Every caller passes an explicit name, which lets one setter announce both a value
        /// property and its combined text property.
        /// </summary>
        private void onPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // Skips raising the event when no handler is attached, such as before the object is
            // bound.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
