using BrivoNor.Installer;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.Licence.Slides;

namespace BrivoNor.Installer.Licence
{
	/// <summary>
	/// Setup step that stays incomplete until the licence configuration reports a valid key; it
	/// cannot be skipped or batch-installed.
	/// </summary>
	public class LicenceInstallToken : AbstractInstallToken
	{
		#region Construction and initialization

		/// <summary>
		/// Constructor to create a new Token
		/// </summary>
		/// <param name="abstractInstallTokenConfiguration"></param>
		/// <param name="iLogger"></param>
		public LicenceInstallToken(
			AbstractInstallTokenConfiguration abstractInstallTokenConfiguration, 
			ILogger iLogger,
			EInstallType installType) 
			: base(abstractInstallTokenConfiguration, iLogger, installType)
		{

			this.TokenName = "Software Aktivierung";
			this.AllowSkip = false;
			initSlides();

			// no data complete before licence key is valid
			IsDataComplete = false;
			IsBatchInstallable = false;
			// Keeps IsDataComplete in step with KeyValid whenever the key changes after
			// construction.
			AbstractInstallTokenConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AbstractInstallTokenConfig_PropertyChanged);
		}

		void AbstractInstallTokenConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "KeyValid")
			{
				// Assumes the configuration passed to the constructor is a LicenceConfigurator;
				// any other type throws here.
				LicenceConfigurator lc = (LicenceConfigurator)this.AbstractInstallTokenConfig;
				this.IsDataComplete = lc.KeyValid;
			}
		}

		protected override void initSlides()
		{
			base.initSlides();

			switch (this.InstallType)
			{
				// An uninstall gets only the base slides, so no key can be entered there.
				case EInstallType.Uninstall:
					break;
				default:
					SlideList.Add(new LicenceSlide((LicenceConfigurator)AbstractInstallTokenConfig));
					break;
			}

		}
		#endregion

		#region Installation

		/// <summary>
		/// Installs all files and configurations into the target directory.
		/// </summary>
		public override void Install()
		{
			base.Install();
			this.AbstractInstallTokenConfig.Install();
			
		}
	
		#endregion

		#region AbstractComponent

		#region Drawing
		/// <summary>
		/// abstract method to draw the buttons and set Enabled values
		/// </summary>
		/// <param name="butt"></param>
		/// <returns></returns>
		public override string GetButtonText(EControlButton butt)
		{
			if (butt == EControlButton.Next)
			{
				return "Next";
			}
			return base.GetButtonText(butt);
		}
		#endregion
		#endregion 
	}
}
