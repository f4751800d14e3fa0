/*
 * Drives a list of child install tokens through one progress page. RefreshConfiguratorProgressList
 * builds one ProgressItem row per child and hands the same objects to BatchInstallSlide. Install
 * then calls Install or Uninstall on each child in list order, while setProgress changes the
 * matching row, moves the progress bar and pumps window messages. Rows and children are matched by
 * index only, so RefreshConfiguratorProgressList must run after BatchInstallTokenList is filled;
 * the call made during construction sees an empty list and builds no rows. The run ends by setting
 * the batch's own error and installed flags and raising the after-installed event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Installer.BatchInstall;
using BrivoNor.Installer.BatchInstaller.Slides;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.BatchInstaller
{
    /// <summary>
    /// Runs the steps collected in BatchInstallTokenList one after another on one page and shows
    /// the state of each. In the uninstall queue (InstallType Uninstall) it uninstalls them. A
    /// failing step is logged and marked, the others still run; CancelInstallation stops before
    /// the next step.
    /// </summary>
    public class BatchInstallToken : AbstractInstallToken
    {
        private readonly List<AbstractInstallToken> _batchInstallTokenList = new List<AbstractInstallToken>();
        private readonly List<ProgressItem> _progressItems = new List<ProgressItem>();
        private BatchInstallSlide _batchInstallSlide;
        private bool _cancelInstallation;

        public BatchInstallToken(BatchInstallConfigurator batchInstallConfigurator, ILogger iLogger, EInstallType installType)
            : base(batchInstallConfigurator, iLogger, installType)
        {
            // Set before initSlides below, because initSlides reads the configurator back through
            // the Configurator property.
            this.AbstractInstallTokenConfig = batchInstallConfigurator;
            this.IsBatchInstallable = false;
            initSlides();
        }

        /// <summary>The steps that the batch runs, in order.</summary>
        public List<AbstractInstallToken> BatchInstallTokenList
        {
            get { return _batchInstallTokenList; }
        }

        /// <summary>Set to stop the run before its next step.</summary>
        public bool CancelInstallation
        {
            get { return _cancelInstallation; }
            set { _cancelInstallation = value; }
        }

        private BatchInstallConfigurator Configurator
        {
            // Null when the configuration is not a BatchInstallConfigurator; initSlides and
            // Install check for that and then skip the configured texts.
            get { return AbstractInstallTokenConfig as BatchInstallConfigurator; }
        }

        protected override void initSlides()
        {
            base.initSlides();
            BatchInstallConfigurator c = Configurator;
            if (c != null)
            {
                // An uninstall batch shows UninstallTokenName, and any other install type shows
                // InstallTokenName.
                TokenName = InstallType == EInstallType.Uninstall ? c.UninstallTokenName : c.InstallTokenName;
            }
            _batchInstallSlide = new BatchInstallSlide(c);
            SlideList.Add(_batchInstallSlide);
            RefreshConfiguratorProgressList();
        }

        /// <summary>
        /// Builds the list of rows anew from BatchInstallTokenList, each step waiting.
        /// </summary>
        public void RefreshConfiguratorProgressList()
        {
            _progressItems.Clear();
            foreach (AbstractInstallToken token in _batchInstallTokenList)
            {
                // A child that already reports IsInstalled starts as Done; only the others start
                // as Waiting.
                _progressItems.Add(new ProgressItem(token.TokenName, token.IsInstalled ? EProgress.Done : EProgress.Waiting));
            }
            if (_batchInstallSlide != null)
            {
                // The slide gets the same ProgressItem objects, so setProgress can change a row's
                // state in place and then only needs a repaint.
                _batchInstallSlide.ProgressItems.Clear();
                foreach (ProgressItem item in _progressItems)
                {
                    _batchInstallSlide.ProgressItems.Add(item);
                }
                _batchInstallSlide.RefreshList();
            }
        }

        public override void Install()
        {
            OnBeforeTokenInstalledEvent();
            base.Install();
            // Reset on each run, so a cancel left over from an earlier run does not stop this one.
            _cancelInstallation = false;
            bool uninstall = InstallType == EInstallType.Uninstall;
            BatchInstallConfigurator c = Configurator;
            if (_batchInstallSlide != null && c != null)
            {
                _batchInstallSlide.InfoText = c.ProgressWaitInfo;
                _batchInstallSlide.ProgressBarVisible = true;
            }
            bool failed = false;
            // The cancel flag is checked only before each step; a child that is already running is
            // not interrupted.
            for (int i = 0; i < _batchInstallTokenList.Count && !_cancelInstallation; i++)
            {
                AbstractInstallToken token = _batchInstallTokenList[i];
                // Null when the rows were not rebuilt after children were added; the step still
                // runs, only without a row to update.
                ProgressItem item = i < _progressItems.Count ? _progressItems[i] : null;
                setProgress(item, EProgress.InProgress, i);
                try
                {
                    if (uninstall) token.Uninstall();
                    else token.Install();
                    // The bar moves to i + 1 when a step ends: with 4 children, the second child
                    // starts at 1 and ends at 2. A child that sets HasInstallationErrors without
                    // throwing is marked Failed, but nothing is logged for it here.
                    setProgress(item, token.HasInstallationErrors ? EProgress.Failed : EProgress.Done, i + 1);
                    failed |= token.HasInstallationErrors;
                }
                catch (Exception ex)
                {
                    // An exception from a child is marked on that child and logged with its
                    // TokenName, and the loop goes on with the next child.
                    failed = true;
                    token.HasInstallationErrors = true;
                    Logger.LogText(ex.Message, token.TokenName, "Error");
                    setProgress(item, EProgress.Failed, i + 1);
                }
            }
            if (_batchInstallSlide != null && c != null)
            {
                _batchInstallSlide.InfoText = failed ? c.FailedInfo : c.FinishedInfo;
            }
            // IsInstalled becomes true even when steps failed or the run was cancelled; a
            // cancelled run without errors shows FinishedInfo.
            HasInstallationErrors = failed;
            IsInstallationInProgress = false;
            IsInstalled = true;
            OnAfterTokenInstalledEvent();
        }

        private void setProgress(ProgressItem item, EProgress progress, int step)
        {
            if (item != null) item.Progress = progress;
            if (_batchInstallSlide != null)
            {
                // Math.Max keeps the second value at least 1 when the list is empty.
                _batchInstallSlide.ProgressBarPerformStep(0, Math.Max(1, _batchInstallTokenList.Count), step);
                _batchInstallSlide.RefreshList();
            }
            // Lets pending window messages of the thread run, so the repaint shows and a click
            // that sets CancelInstallation can be handled between steps when Install runs on the
            // UI thread.
            Application.DoEvents();
        }
    }
}
