using System;
using BrivoNor.Installer;
using BrivoNor.Installer.SQLServer.Slides;
using System.Windows.Forms;
using BrivoNor.Installer.Slides;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.CustomEventArgs;

namespace BrivoNor.Installer.SQLServer
{
	/// <summary>
	/// SQL-Server Installationstoken. Diese Klasse ist das Bindeglieds zwischen InstallToken, SQLServerSlide und dem SQLServerConfigurator.
	/// </summary>
	public class SQLServerInstallToken : AbstractInstallToken
	{
		#region Fields
		private SQLServerSlide _sQLServerSlide;
		private SQLServerConfigurator _sQLServerConfigurator;
		private bool _expertMode = true;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets a value indicating whether [expert mode].
		/// </summary>
		/// <value><c>true</c> if [expert mode]; otherwise, <c>false</c>.</value>
		public bool ExpertMode
		{
			get { return _expertMode; }
			set { _expertMode = value; }
		}
        #endregion

		#region Construtors
		/// <summary>
		/// Initializes a new instance of the <see cref="SQLServerInstallToken"/> class.
		/// </summary>
		/// <param name="sQLServerConfigurator">The SQL server configurator.</param>
		/// <param name="iLogger">The logger.</param>
		/// <param name="installType">Installationstype (Install, Uninstall)</param>
		public SQLServerInstallToken(SQLServerConfigurator sQLServerConfigurator, ILogger iLogger, EInstallType installType)
            :base(sQLServerConfigurator, iLogger, installType)
        {
            AbstractInstallTokenConfig = sQLServerConfigurator;
            _sQLServerConfigurator = sQLServerConfigurator;
            TokenName = sQLServerConfigurator.TokenName;
            initSlides();
            IsBatchInstallable = false;
            AllowSkip = true;
        }
		#endregion

		#region Methods

		/// <summary>
		/// Installierst this instance.
		/// </summary>
        public override void Install()
        {
            OnBeforeTokenInstalledEvent();
            base.Install();
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as SQLServerConfigurator).InstallProgressText));

            try
            {
                AbstractInstallTokenConfig.Install();
            }
            catch (Exception ex)
            {
                // The configurator reports an existing instance only through this exact exception
                // message, so the text must match the one thrown in SQLServerConfigurator.Install.
                // Other exceptions are reported as a failure, without the after-installed event.
                if (ex.Message == "SQLInstanceExists")
                {
                    SQLInstanceExistsForm form = new SQLInstanceExistsForm(_sQLServerConfigurator);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if(form.ShowDialog() == DialogResult.Yes)
                    {
                        OnActionEvent("SQLServerInstanceExists");
                        // Clearing the flag lets the next Install call get past the
                        // existing-instance test in the configurator. The user's choice therefore
                        // counts for later runs of this token.
                        _sQLServerConfigurator.CheckForInstalledInstancePriorInstallation = false;
                    }


                }
                else
                {
                    OnFailure(this, new FailureEventArgs(ex.Message, null));
                    return;
                }
            }
            OnAfterTokenInstalledEvent();
            // Whatever the outcome, the token ends up installable and not installed, so the wizard
            // can run this step again.
            IsInstallable = true;
            IsInstalled = false;

        }

		/// <summary>
		/// Deinstalliert this instance.
		/// </summary>
        public override void Uninstall()
        {
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as SQLServerConfigurator).UninstallProgressText));
            base.Uninstall();
        }

		/// <summary>
		/// Initialisierst the slides.
		/// </summary>
		protected override void initSlides()
		{
			base.initSlides();
			// The slide is created once and reused if initSlides is called again.
			if (_sQLServerSlide == null)
			{
                _sQLServerSlide = new SQLServerSlide(AbstractInstallTokenConfig as SQLServerConfigurator);
			}

            switch (InstallType)
            {
                case EInstallType.Advanced:
                    // initSlides runs inside the constructor, so only the default of ExpertMode
                    // counts here. Changing ExpertMode afterwards does not add or remove the
                    // slide.
                    if (ExpertMode)
                    {
                        SlideList.Add(_sQLServerSlide);
                    }
                    break;
                case EInstallType.Uninstall:
                    break;
                default:
                    break;
            }

		}
         
		/// <summary>
		/// Gets the text to be displayed on the given button.
		/// </summary>
		/// <param name="butt">Button, that will display the text.</param>
		/// <returns>Button text as String</returns>
        public override string GetButtonText(EControlButton butt)
        {
            // Next and Install get the same caption, and all other buttons keep the base text.
            if (butt == EControlButton.Next
               || butt == EControlButton.Install)
            {
                return "Install MS-SQL";
            }
            return base.GetButtonText(butt);
        }

		#endregion

    }



}
