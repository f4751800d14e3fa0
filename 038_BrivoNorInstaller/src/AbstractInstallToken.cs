using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Installer.Slides;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.CustomEventArgs;

namespace BrivoNor.Installer
{
    /// <summary>
    /// Base for one installable component. It owns an ordered list of wizard slides and a cursor
    /// into that list, and it passes on the action, failure and progress events of its
    /// configuration object as its own events.
    /// </summary>
    public abstract class AbstractInstallToken : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="info">Parameter to inform about the change event.</param>
        protected void OnPropertyChanged(string info)
        {
            //Check if an event was subscribed by another class.
            if (PropertyChanged != null)
            {
                //Raises PropertyChanged event.
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }   // End of OnPropertyChanged

        #region PropertiesSetter
        /// <summary>
        /// Active slide index.
        /// </summary>
        public int ActiveSlideIndex
        {
            get { return _activeSlideIndex; }
            set
            {
                _activeSlideIndex = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("ActiveSlideIndex");
            }
        }   // End of ActiveSlideIndex

        /// <summary>
        /// Type of installation.
        /// </summary>
        public EInstallType InstallType
        {
            get { return _installType; }
            // Changing the type rebuilds the slide list through initSlides. That resets the index
            // to 0 and replaces the summary slide, so any page the user had reached is lost.
            set
            {
                _installType = value;
                // This must run before the notification so that listeners see the cleared slide
                // list and the new summary slide.
                initSlides();

                //Raises PropertyChanged event.
                OnPropertyChanged("InstallType");
            }
        }   // End of InstallType

        /// <summary>
        /// enable/disable skip function.
        /// </summary>
        public bool AllowSkip
        {
            get { return _allowSkip; }
            set
            {
                _allowSkip = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("AllowSkip");
            }
        }   // End of AllowSkip

        /// <summary>
        /// get/set the token name.
        /// </summary>
        public string TokenName
        {
            get { return _tokenName; }
            set
            {
                _tokenName = value;

                //Raises PropertyChanged event.
                OnPropertyChanged("TokenName");
            }
        }   // End of TokenName

        /// <summary>
        /// get the active slide.
        /// </summary>
        public InstallerSlide ActiveSlide
        {
            get
            {
                // An empty list yields null rather than throwing. Callers treat a null ActiveSlide
                // as "this token has no pages", and the process then installs it without showing
                // anything.
                if (_slideList.Count == 0) return null;
                else return _slideList[_activeSlideIndex];
            }
        }   // End of ActiveSlide

        /// <summary>
        /// check if active slide has a next slide.
        /// </summary>
        public bool ActiveSlideHasNext
        {
            // On an empty list this reads 0 < -1, which is false, so a token with no slides never
            // reports a next slide.
            get { return this._activeSlideIndex < _slideList.Count - 1; }
        }   // End of ActiveSlideHasNext

        /// <summary>
        /// check if active slide has a previous slide.
        /// </summary>
        public bool ActiveSlideHasPrevious
        {
            get { return this._activeSlideIndex > 0; }
        }   // End of ActiveSlideHasPrevious

        /// <summary>
        /// get the slide list.
        /// </summary>
        public List<InstallerSlide> SlideList
        {
            get { return this._slideList; }
        }   // End of SlideList
        /// <summary>
        /// get/set the ILogger object.
        /// </summary>
        public ILogger Logger
        {
            get { return this._iLogger; }
            set
            {
                if (_iLogger != null) _iLogger.PropertyChanged -= new PropertyChangedEventHandler(iLogger_PropertyChanged);
                _iLogger = value;
                if (_iLogger != null) _iLogger.PropertyChanged += new PropertyChangedEventHandler(iLogger_PropertyChanged);
                // With no configuration object, the logger is stored but no PropertyChanged is
                // raised. The constructor writes the field directly, so it never raises this event
                // either.
                if (AbstractInstallTokenConfig != null)
                {
                    AbstractInstallTokenConfig.Logger = _iLogger;

                    //Raises PropertyChanged event.
                    OnPropertyChanged("Logger");
                }
            }
        }   // End of Logger

        public AbstractInstallTokenConfiguration AbstractInstallTokenConfig
        {
            get { return _abstractInstallTokenConfiguration; }
            set
            {
                if (_abstractInstallTokenConfiguration != null && _abstractInstallTokenConfiguration != value)
                {
                    _abstractInstallTokenConfiguration.ActionEvent -= new EventHandler<ActionEventArgs>(_abstractInstallTokenConfiguration_ActionEvent);
                    _abstractInstallTokenConfiguration.FailureEvent -= new EventHandler<FailureEventArgs>(_abstractInstallTokenConfiguration_FailureEvent);
                    _abstractInstallTokenConfiguration.ProgressInfoEvent -= new EventHandler<ProgressInfoEventArgs>(_abstractInstallTokenConfiguration_ProgressInfoEvent);
                }
                _abstractInstallTokenConfiguration = value;

                //Subscribes to the ActionEvent of the AbstractInstallTokenConfiguration object.
                if (_abstractInstallTokenConfiguration != null)
                {
                    // Removing the handlers before adding them keeps the handlers from being
                    // attached twice when the same configuration is assigned again. Handlers on a
                    // configuration that was assigned earlier are removed before the assignment.
                    _abstractInstallTokenConfiguration.ActionEvent -= new EventHandler<ActionEventArgs>(_abstractInstallTokenConfiguration_ActionEvent);
                    _abstractInstallTokenConfiguration.FailureEvent -= new EventHandler<FailureEventArgs>(_abstractInstallTokenConfiguration_FailureEvent);
                    _abstractInstallTokenConfiguration.ProgressInfoEvent -= new EventHandler<ProgressInfoEventArgs>(_abstractInstallTokenConfiguration_ProgressInfoEvent);

                    _abstractInstallTokenConfiguration.ActionEvent += new EventHandler<ActionEventArgs>(_abstractInstallTokenConfiguration_ActionEvent);
                    _abstractInstallTokenConfiguration.FailureEvent += new EventHandler<FailureEventArgs>(_abstractInstallTokenConfiguration_FailureEvent);
                    _abstractInstallTokenConfiguration.ProgressInfoEvent += new EventHandler<ProgressInfoEventArgs>(_abstractInstallTokenConfiguration_ProgressInfoEvent);
                }

                //Raises PropertyChanged event.
                OnPropertyChanged("AbstractInstallTokenConfig");
            }
        }   // End of AbstractInstallTokenConfig

        protected virtual void _abstractInstallTokenConfiguration_ActionEvent(object sender, ActionEventArgs e)
        {
            OnActionEvent(e.ActionData);
        }   // End of _abstractInstallTokenConfiguration_ActionEvent
        /// <summary>
        /// get/set the summary slide object.
        /// </summary>
        public SummarySlide TokenSummarySlide
        {
            get { return _tokenSummarySlide; }
            set
            {
                _tokenSummarySlide = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("TokenSummarySlide");
            }
        }   // End of TokenSummarySlide

        /// <summary>
        /// the helpfile name of the token.
        /// </summary>
        public string HelpFileName
        {
            get { return _helpFileName; }
            set
            {
                _helpFileName = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("HelpFileName");
            }
        }   // End of HelpFileName
        /// <summary>
        /// Depending on the installing condition of the token.
        /// </summary>
        public bool IsInstallable
        {
            get { return _isInstallable; }
            set
            {
                _isInstallable = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("IsInstallable");
            }
        }   // End of IsInstallable

        /// <summary>
        /// Pass if the token is installed.
        /// </summary>
        public bool IsInstalled
        {
            get { return _isInstalled; }
            set
            {
                _isInstalled = value;
                //Raises PropertyChanged event.
                OnPropertyChanged("IsInstalled");
            }
        }   // End of IsInstalled

        public bool HasInstallationErrors
        {
            get { return _hasInstallationErrors; }
            set
            {
                _hasInstallationErrors = value;
                OnPropertyChanged("HasInstallationErrors");
            }
        }   // End of HasInstallationErrors

        public bool IsInstallationInProgress
        {
            get { return _isInstallationInProgress; }
            set
            {
                _isInstallationInProgress = value;
                OnPropertyChanged("IsInstallationInProgress");
            }
        }   // End of IsInstallationInProgress

        public bool IsDataComplete
        {
            get { return _isDataComplete; }
            set
            {
                _isDataComplete = value;
                OnPropertyChanged("IsDataComplete");
            }
        }   // End of IsDataComplete

        public bool IsBatchInstallable
        {
            get { return _isBatchInstallable; }
            set
            {
                _isBatchInstallable = value;
                OnPropertyChanged("IsBatchInstallable");
            }
        }   // End of IsBatchInstallable

        public bool HasAdvancedConfiguration
        {
            get { return _hasAdvancedConfiguration; }
            set
            {
                _hasAdvancedConfiguration = value;
            }
        }   // End of HasAdvancedConfiguration
        #endregion

        #region ActionHandlers
        /// <summary>
        /// Occurs when action happened.
        /// </summary>
        public event EventHandler<ActionEventArgs> ActionEvent;

        /// <summary>
        /// The raw ActionData is wrapped in new args with this token as sender, so subscribers see
        /// the token rather than the configuration.
        /// </summary>
        protected void OnActionEvent(object eventInfo)
        {
            //Check if object is not null.
            if (ActionEvent != null)
            {
                //Create the event.
                this.ActionEvent(this, new ActionEventArgs(eventInfo));
            }
        }   // End of OnActionEvent

        /// <summary>
        /// Occurs when failure happened.
        /// </summary>
        public event EventHandler<FailureEventArgs> FailureEvent;

        /// <summary>
        /// Handlers are invoked only when at least one subscriber exists; with none, the failure is
        /// dropped silently.
        /// </summary>
        protected void OnFailureEvent(string errorText, object dataObject)
        {
            //Check if object is not null.
            if (FailureEvent != null)
            {
                //Create the event.
                this.FailureEvent(this, new FailureEventArgs(errorText, dataObject));
            }
        }   // End of OnFailureEvent

        protected void OnFailureEvent(string errorText)
        {
            OnFailureEvent(errorText, null);
        }   // End of OnFailureEvent

        /// <summary>
        /// Occurs when progress-info is given.
        /// </summary>
        public event EventHandler<ProgressInfoEventArgs> ProgressInfoEvent;

        protected virtual void OnProgressEvent(string progressInfo)
        {
            OnProgressEvent(progressInfo, null);
        }   // End of OnProgressEvent

        protected virtual void OnProgressEvent(string progressInfo, object dataobject)
        {
            //Check if object is not null.
            if (ProgressInfoEvent != null)
            {
                //Create the event.
                this.ProgressInfoEvent(this, new ProgressInfoEventArgs(progressInfo, dataobject));
            }
        }   // End of OnProgressEvent
        #endregion

        #region CustomEvents
        public event EventHandler AfterTokenInstalledEvent;
        public event EventHandler BeforeTokenInstalledEvent;

        /// <summary>
        /// Nothing in the base class raises this event; derived tokens decide when to call it.
        /// </summary>
        protected virtual void OnAfterTokenInstalledEvent()
        {
            if (AfterTokenInstalledEvent != null)
            {
                AfterTokenInstalledEvent(this, new EventArgs());
            }
        }
        protected virtual void OnBeforeTokenInstalledEvent()
        {
            if (BeforeTokenInstalledEvent != null)
            {
                BeforeTokenInstalledEvent(this, new EventArgs());
            }
        }
        #endregion


        #region Constants&Variablen deklaration
        private int _activeSlideIndex;
        private bool _allowSkip;
        /// <summary>
        /// This default name is shown in the install list until a derived token sets its own.
        /// </summary>
        private string _tokenName = "Install Token";
        private EInstallType _installType;
        private List<InstallerSlide> _slideList;
        private ILogger _iLogger;
        private AbstractInstallTokenConfiguration _abstractInstallTokenConfiguration;
        private SummarySlide _tokenSummarySlide;
        private string _helpFileName;
        /// <summary>
        /// Tokens default to installable, complete and batch-installable. A derived token must
        /// clear these to block the Install step or the Next button.
        /// </summary>
        private bool _isInstallable = true;
        private bool _isInstalled;
        private bool _isInstallationInProgress;
        private bool _isDataComplete = true;
        private bool _isBatchInstallable = true;
        private bool _hasInstallationErrors;
        private bool _hasAdvancedConfiguration = false;             
        #endregion

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public AbstractInstallToken(ILogger iLogger)
            : this(null, iLogger, EInstallType.Advanced)
        {
        }   // End of AbstractInstallToken

        public AbstractInstallToken(AbstractInstallTokenConfiguration abstractInstallTokenConfiguration, ILogger iLogger, EInstallType eInstallType)
        {
            this._slideList = new List<InstallerSlide>();
            this._iLogger = iLogger;
            this._installType = eInstallType;

            // Goes through the property setter so that the configuration's events are hooked.
            // Because _iLogger is already set, the Logger property is not used here, and the next
            // line copies the logger across instead.
            this.AbstractInstallTokenConfig = abstractInstallTokenConfiguration;
            if (this._abstractInstallTokenConfiguration != null)
            {
                this._abstractInstallTokenConfiguration.Logger = this._iLogger;
            }

            // The iLogger argument is required: null throws here. Each logged property change is
            // appended to the summary slide as a new line.
            iLogger.PropertyChanged += new PropertyChangedEventHandler(iLogger_PropertyChanged);
        }   // End of AbstractInstallToken


        private void _abstractInstallTokenConfiguration_FailureEvent(object sender, FailureEventArgs e)
        {
            OnFailure(sender, e);
        }   // End of _abstractInstallTokenConfiguration_failureEvent   

        private void _abstractInstallTokenConfiguration_ProgressInfoEvent(object sender, ProgressInfoEventArgs e)
        {
            OnProgressInfo(sender, e);
        }   // End of _abstractInstallTokenConfiguration_ProgressInfoEvent



        /// <summary>
        /// Handles the PropertyChanged-event of iLogger.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">PropertyChangedEventArgs thats provides the data for the event.</param>
        private void iLogger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Check if the TokenSummarySlide isn't empty.
            if (_tokenSummarySlide != null)
            {
                //Set the Summary text to the property that changes.
                _tokenSummarySlide.Description += System.Environment.NewLine + e.PropertyName;
            }
        }   // End of iLogger_PropertyChanged

        

        /// <summary>
        /// Marks the installation of the token as in progress.
        /// </summary>
        public virtual void Install()
        {
            this.IsInstallationInProgress = true;
        }   // End of Install

        /// <summary>
        /// Marks the uninstallation of the token as in progress.
        /// </summary>
        public virtual void Uninstall()
        {
            this.IsInstallationInProgress = true;
        }   // End of Uninstall

        /// <summary>
        /// Handles the next button.
        /// </summary>
        public virtual void Next()
        {
            // Clears the error on the slide being left. The index only moves while a next slide
            // exists, so it stays in range. The index field is written directly, so no
            // PropertyChanged is raised.
            if (ActiveSlide != null) ActiveSlide.ErrorText = "";
            if (_slideList.Count > _activeSlideIndex + 1)
                _activeSlideIndex++;
        }   // End of Next

        /// <summary>
        /// Handles the previous button.
        /// </summary>
        public virtual void Prev()
        {
            if (ActiveSlide != null) ActiveSlide.ErrorText = "";
            if (_activeSlideIndex > 0)
                _activeSlideIndex--;
        }   // End of Prev

        /// <summary>
        /// Handles the Token Failure event.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">FailureEventArgs thats provides the data for the event.</param>
        protected virtual void OnFailure(object sender, FailureEventArgs e)
        {
            // Any failure marks the whole token as having errors. Nothing in this class ever sets
            // the flag back to false.
            this.HasInstallationErrors = true;
            if (this.ActiveSlide != null) this.ActiveSlide.ErrorText = e.Error;

            OnFailureEvent(e.Error, e.DataObject);
        }   // End of OnFailure

        /// <summary>
        /// Handles the Token Progressinfo event.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">ProgressInfoEventArgs thats provides the data for the event.</param>
        protected virtual void OnProgressInfo(object sender, ProgressInfoEventArgs e)
        {
            if (this.ActiveSlide != null) this.ActiveSlide.InfoText = e.ProgressText;
            OnProgressEvent(e.ProgressText, e.DataObject);
        }   // End of OnProgressInfo

        public virtual string GetButtonText(EControlButton butt)
        {
            string text = "";
            switch (butt)
            {
                case EControlButton.Cancel: text = "Cancel"; break;
                case EControlButton.Help: text = "Help"; break;
                case EControlButton.Install:
                    {
                        // A token that cannot be installed shows "Next" on the install button, so
                        // the wizard simply moves past it.
                        if (IsInstallable) text = "Install";
                        else text = GetButtonText(EControlButton.Next);
                        break;
                    }
                case EControlButton.Next: text = "Next"; break;
                case EControlButton.Previous: text = "Back"; break;
                case EControlButton.Skip: text = "Skip"; break;
                case EControlButton.Abort: text = "Abort"; break;
            }

            return text;
        }   // End of GetButtonText
        /// <summary>
        /// Clears the slides and initializes the summary slide.
        /// </summary>
        protected virtual void initSlides()
        {
            // Derived tokens are expected to override this, call the base, and then add their
            // slides. Otherwise the list stays empty and ActiveSlide is null.
            _slideList.Clear();
            _activeSlideIndex = 0;

            _tokenSummarySlide = new SummarySlide();
            _tokenSummarySlide.ScrollToEnd = true;
            _tokenSummarySlide.Title = TokenName;
        }   // End of initSlides

        public virtual void Refresh()
        {
            foreach (InstallerSlide slide in this.SlideList)
            {
                slide.Reload();
            }
        }

        /// <summary>
        /// This does nothing when no configuration is attached.
        /// </summary>
        public virtual void Abort()
        {
            if (this.AbstractInstallTokenConfig != null)
            {
                this.AbstractInstallTokenConfig.Abort();
            }
        }
    }   // End of AbstarctInstallToken
}
