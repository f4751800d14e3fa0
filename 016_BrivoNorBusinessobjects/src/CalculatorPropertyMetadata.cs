using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.Businessobjects
{
	/// <summary>
	///   Metadaten für Berechnungsparameter
	/// </summary>
	class CalculatorPropertyMetadata
	{
		private string _propertyName = null;
		/// <summary>
		///   Name des Propertyfeldes
		/// </summary>
		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
			set
			{
				_propertyName = value;
			}
		}
		private IValueCalculator _calculator = null;
		/// <summary>
		///   Übermittelter Calculator
		/// </summary>
		public IValueCalculator Calculator
		{
			get
			{
				return _calculator;
			}
			set
			{
				_calculator = value;
			}
		}
	}
}
