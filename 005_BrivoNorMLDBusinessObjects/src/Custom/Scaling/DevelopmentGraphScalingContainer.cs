/*
 * Holds the development graph's scaling settings as eight observable properties. Each setter goes
 * through one helper that stores the value and raises PropertyChanged only on a real change. Save
 * hands the whole object to DevelopmentGraphScalingUtil to be persisted.
 */
using System.ComponentModel;

namespace BrivoNor.MLD.BusinessObjects.Custom.Scaling
{
    /// <summary>
    /// Skalierung der Entwicklungsgrafik für relative Daten, gespeichert in den Benutzereinstellungen.
    /// </summary>
    public class DevelopmentGraphScalingContainer : IDevelopmentGraphScalingContainer
    {
        private int _amountOfTests, _amountOfWeeks, _yMin, _yMax, _amountOfYears;
        private bool _yMinAutoScale, _yMaxAutoScale, _useAmountOfWeeks;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Compares with the static object.Equals, so setting the same value again (for example
        /// YMin from 10 to 10) raises nothing. The field is assigned before the event is raised, so
        /// handlers read the new value.
        /// </summary>
        private void set<T>(ref T field, T value, string name)
        {
            if (Equals(field, value)) return;
            field = value;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The property names are passed as string literals, so renaming a property without
        /// updating its string makes listeners receive a name that no longer matches any property.
        /// </summary>
        public int AmountOfTests { get { return _amountOfTests; } set { set(ref _amountOfTests, value, "AmountOfTests"); } }
        public int AmountOfWeeks { get { return _amountOfWeeks; } set { set(ref _amountOfWeeks, value, "AmountOfWeeks"); } }
        public bool YMinAutoScale { get { return _yMinAutoScale; } set { set(ref _yMinAutoScale, value, "YMinAutoScale"); } }
        public int YMin { get { return _yMin; } set { set(ref _yMin, value, "YMin"); } }
        public int YMax { get { return _yMax; } set { set(ref _yMax, value, "YMax"); } }
        public bool YMaxAutoScale { get { return _yMaxAutoScale; } set { set(ref _yMaxAutoScale, value, "YMaxAutoScale"); } }
        public bool UseAmountOfWeeks { get { return _useAmountOfWeeks; } set { set(ref _useAmountOfWeeks, value, "UseAmountOfWeeks"); } }
        public int AmountOfYearsCalculateDevelopmentProfileInThePast { get { return _amountOfYears; } set { set(ref _amountOfYears, value, "AmountOfYearsCalculateDevelopmentProfileInThePast"); } }

        public void Save()
        {
            DevelopmentGraphScalingUtil.SaveRelativeDataDevelopmentGraphScalingContainer(this);
        }
    }
}
