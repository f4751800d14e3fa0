/*
 * Holds four settings for the test, each with its own fixed default field. Every setter stores the
 * new value and then calls propertyChanged with the property name. Each Reset method assigns the
 * default through the public property, so a reset raises the same notification as an ordinary
 * change.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
	/// <summary>
	/// Testkonfigurationen für den Belasteten Kontermovement Test.
	/// </summary>
	public class LoadedJumpConfigurationVO : AbstractObject
	{
		#region Private

		/// <summary>
		/// The default fields are only read by the Reset methods and are never written here. Each
		/// working field starts with the same value as its default.
		/// </summary>
		private float _loadToleranceDefault = 5;
		private float _loadTolerance = 5;
		private float _sposValueDefault = 40;
		private float _sposValue = 40;
		private bool _useReferenceJumpForConfigValuesDefault = true;
		private bool _useReferenceJumpForConfigValues = true;
		private float _acceptedAngleDefault = 90;
		private float _acceptedAngle = 90;

		#endregion

		#region Konstruktion

		/// <summary>
		/// A public parameterless constructor is what XmlSerializer needs to rebuild this object
		/// from the XML strings in MLDConfigurationFacade.
		/// </summary>
		public LoadedJumpConfigurationVO()
		{
		}

		#endregion

		#region Eigenschaften

		public float LoadTolerance
		{
			get { return _loadTolerance; }
			set
			{
				_loadTolerance = value;
				propertyChanged( "LoadTolerance" );
			}
		}

		public float SposValue
		{
			get { return _sposValue; }
			set
			{
				_sposValue = value;
				propertyChanged( "SposValue" );
			}
		}

		public bool UseReferenceJumpForConfigValues
		{
			get { return _useReferenceJumpForConfigValues; }
			set
			{
				_useReferenceJumpForConfigValues = value;
				propertyChanged( "UseReferenceJumpForConfigValues" );
			}
		}

		public float AcceptedAngle
		{
			get { return _acceptedAngle; }
			set
			{
				_acceptedAngle = value;
				propertyChanged( "AcceptedAngle" );
			}
		}

		#endregion

		#region Methoden

		public void ResetLoadTolerance()
		{
			// Goes through the setter rather than the field, so listeners see the reset.
			LoadTolerance = _loadToleranceDefault;
		}

		public void ResetSposValue()
		{
			SposValue = _sposValueDefault;
		}

		public void ResetUseReferenceJumpForConfigValues()
		{
			UseReferenceJumpForConfigValues = _useReferenceJumpForConfigValuesDefault;
		}

		public void ResetAcceptedAngle()
		{
			AcceptedAngle = _acceptedAngleDefault;
		}

		#endregion
	}
}
