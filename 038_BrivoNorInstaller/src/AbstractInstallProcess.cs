/*
 * Drives a step-by-step install or uninstall wizard. An ordered linked list of install tokens,
 * each with its own slides, is walked through a current node while a WizardView shows the current
 * token's active slide. RunApplication wires the view's buttons, and the Next, Back, Skip, Cancel
 * and Abort clicks go to NextSlide, PreviousSlide, SkipInstallToken, CancelInstallation and Abort.
 * NextSlide moves to the token's next slide, runs the token's Install or Uninstall once its last
 * slide is reached, or moves on to the next token. After each move, setSlideToView and
 * enableButtons rebuild the button texts, enabled states and token list from the current token,
 * and a token or a temporary slide can be placed before the current step and later removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Utils.Logger;
using BrivoNor.Utils.Files;
using BrivoNor.Installer.CustomEventArgs;

namespace BrivoNor.Installer
{
    /// <summary>
    /// Before StartInstallProcess or StartUninstallProcess is called, the view and a non-empty
    /// token list have to be set, because both are read as soon as the wizard starts.
    /// </summary>
    public class AbstractInstallProcess
    {
        private EInstallType _installType;
        protected LinkedList<AbstractInstallToken> _abstractInstallTokenLinkedList;
        protected LinkedListNode<AbstractInstallToken> _currentLinkedListNode;
        protected WizardView _wizardViewOfProcess;
        /// <summary>
        /// Holds the cursor the view had before the pointer moved over the abort button, so that
        /// the cursor can be put back when the pointer leaves.
        /// </summary>
        private Cursor _abortButtonCursor = Cursors.Default;
        private ILogger _logger;
        protected bool _temporarySlideIsShown;
        /// <summary>
        /// The single node added by InsertTokenBeforeAndSetActive; a second insert replaces this
        /// reference, so only the latest insert is removed later.
        /// </summary>
        protected LinkedListNode<AbstractInstallToken> _insertedInstallToken;
        /// <summary>
        /// Read before and after the BeforeTokenInstalled hook, so setting it inside the hook stops
        /// the token from being installed or uninstalled.
        /// </summary>
        protected bool _aborted;

        public bool TemporarySlideIsShown
        {
            get { return _temporarySlideIsShown; }
            set { _temporarySlideIsShown = value; }
        }   // End of TemporarySlideIsShown        

        protected LinkedList<AbstractInstallToken> AbstractInstallTokenLinkedList
        {
            get { return _abstractInstallTokenLinkedList; }
            set { _abstractInstallTokenLinkedList = value; }
        }   // End of AbstractInstallTokenLinkedList

        protected LinkedListNode<AbstractInstallToken> CurrentLinkedListNode
        {
            get { return _currentLinkedListNode; }
            set { _currentLinkedListNode = value; }
        }   // End of CurrentLinkedListNode

        protected WizardView WizardViewOfProcess
        {
            get { return _wizardViewOfProcess; }
            set { _wizardViewOfProcess = value; }
        }   // End of WizardViewOfProcess

        protected ILogger Logger
        {
            get { return _logger; }
            set { _logger = value; }
        }   // End of Logger

        public virtual EInstallType InstallType
        {
            get { return _installType; }
            set
            {
                _installType = value;

                WizardViewOfProcess.Cursor = Cursors.WaitCursor;
                // Setting a token's InstallType makes the token clear its slides, reset its slide
                // index to 0 and build a new summary slide, so every token starts over after a
                // type change.
                foreach (AbstractInstallToken token in AbstractInstallTokenLinkedList)
                {
                    token.InstallType = _installType;
                }
                // The list rebuild reads the current node, so this setter needs the wizard to have
                // started or the current node to have been set first.
                this.ConfigureInstallItemListView();
                WizardViewOfProcess.Cursor = Cursors.Default;
            }
        }   // End of InstallType

        /// <summary>
        /// Only the empty token list and the logger are set here; subclasses fill the list and
        /// assign the view.
        /// </summary>
        public AbstractInstallProcess(ILogger iLogger)
        {
            this._abstractInstallTokenLinkedList = new LinkedList<AbstractInstallToken>();
            this._logger = iLogger;
        }

        private void initButtonEvents()
        {
            _wizardViewOfProcess.WVCancelButton.Click += new EventHandler(_cancelButton_Click);
            _wizardViewOfProcess.WVNextButton.Click += new EventHandler(_nextButton_Click);
            _wizardViewOfProcess.WVPreviousButton.Click += new EventHandler(_previousButton_Click);
            _wizardViewOfProcess.WVHelpButton.Click += new EventHandler(_helpButton_Click);
            _wizardViewOfProcess.WVSkipButton.Click += new EventHandler(_skipButton_Click);

            _wizardViewOfProcess.WVAbortButton.Click += new EventHandler(_abortButton_Click);
            _wizardViewOfProcess.WVAbortButton.MouseMove += new MouseEventHandler(_abortButton_MouseMove);
            _wizardViewOfProcess.WVAbortButton.MouseLeave += new EventHandler(_abortButton_MouseLeave);
        }   // End of initButtonEvents

        private void _abortButton_MouseLeave(object sender, EventArgs e)
        {
            _wizardViewOfProcess.Cursor = _abortButtonCursor;
            _abortButtonCursor = Cursors.Default;
        }   // End of _abortButton_MouseLeave

        private void _abortButton_MouseMove(object sender, MouseEventArgs e)
        {
            // While a wait cursor is shown, hovering over Abort saves that cursor and shows the
            // default one, so Abort looks clickable while the other buttons are disabled.
            if (_wizardViewOfProcess.Cursor != Cursors.Default)
                _abortButtonCursor = _wizardViewOfProcess.Cursor;
            _wizardViewOfProcess.Cursor = Cursors.Default;
        }   // End of _abortButton_MouseMove

        public virtual void StartInstallProcess()
        {
            RunApplication();
        }   // End of StartInstallProcess

        public virtual void StartUninstallProcess()
        {
            RunApplication();
        }   // End of StartUninstallProcess
        /// <summary>
        /// Runs application.
        /// </summary>
        private void RunApplication()
        {
            initButtonEvents();
            // Always starts on the first token; an empty list leaves no node to show.
            _currentLinkedListNode = _abstractInstallTokenLinkedList.First;
            setActiveSlideToView();

            // Blocks until the view is closed, which is what CancelInstallation does.
            Application.Run(_wizardViewOfProcess);
        }   // End of RunApplication

        protected void setActiveSlideToView()
        {
            // A token with no slides yields null here, and setSlideToView then skips ahead with
            // NextSlide.
            setSlideToView(_currentLinkedListNode.Value.ActiveSlide);
        }   // End of setActiveSlideToView

        protected virtual void setSlideToView(InstallerSlide slide)
        {
            // The slide that is leaving gets Closing before anything is replaced.
            if (_wizardViewOfProcess.ActiveSlide != null)
                _wizardViewOfProcess.ActiveSlide.Closing();

            ConfigureInstallItemListView();

            _wizardViewOfProcess.WVCancelButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Cancel);
            _wizardViewOfProcess.WVNextButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Next);
            _wizardViewOfProcess.WVPreviousButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Previous);
            _wizardViewOfProcess.WVHelpButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Help);
            _wizardViewOfProcess.WVSkipButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Skip);

            // With a null slide the wizard moves on at once; because NextSlide can come back here,
            // tokens without slides are passed in a chain.
            if (slide != null)
            {
                slide.Reload();
                _wizardViewOfProcess.SetSlideToView(slide);
            }
            else NextSlide();
            enableButtons();
        }   // End of setSlideToView

        protected void showTemporarySlide(InstallerSlide slide)
        {
            // The flag makes the next NextSlide call return to the token's active slide instead of
            // moving forward.
            _temporarySlideIsShown = true;
            setSlideToView(slide);
        }   // End of showTemporarySlide

        protected void hideTemporarySlide()
        {
            if (_temporarySlideIsShown)
                NextSlide();
        }   // End of hideTemporarySlide

        protected void InsertTokenBeforeAndSetActive(AbstractInstallToken ait)
        {
            // Example: in the list B,C with current C, inserting X gives B,X,C with X current;
            // calling again with X while on C only steps back to X, so it is not added twice.
            if (_currentLinkedListNode.Previous == null || _currentLinkedListNode.Previous.Value != ait)
            {
                _currentLinkedListNode = _abstractInstallTokenLinkedList.AddBefore(_currentLinkedListNode, ait);
                _insertedInstallToken = _currentLinkedListNode;
            }
            else
            {
                _currentLinkedListNode = _currentLinkedListNode.Previous;
            }
            setActiveSlideToView();
        }   // End of InsertTokenBeforeAndSetActive

        protected void RemoveInsertedInstallToken()
        {
            if (_insertedInstallToken != null)
            {
                // The current node moves off the inserted node before removal, preferring the next
                // node: in B,X,C with X current, the current node becomes C and the list becomes
                // B,C.
                if (_insertedInstallToken.Next != null && this.CurrentLinkedListNode == _insertedInstallToken)
                {
                    this.CurrentLinkedListNode = this.CurrentLinkedListNode.Next;
                }
                else if (_insertedInstallToken.Previous != null && this.CurrentLinkedListNode == _insertedInstallToken)
                {
                    this.CurrentLinkedListNode = this.CurrentLinkedListNode.Previous;
                }
                _abstractInstallTokenLinkedList.Remove(_insertedInstallToken);
            }
            _insertedInstallToken = null;
            ConfigureInstallItemListView();
            setActiveSlideToView();
        }   // End of RemoveInsertedInstallToken

        protected virtual void InstallCurrentToken()
        {
            if (!_aborted)
            {
                // The same hook runs before both install and uninstall.
                this.BeforeTokenInstalled(_currentLinkedListNode.Value);
            }

            if (!_aborted)
            {
                _currentLinkedListNode.Value.Install();
                // Marking the token installed is what makes the next NextSlide call go on to the
                // next token.
                _currentLinkedListNode.Value.IsInstalled = true;
            }
        }   // End of InstallCurrentToken

        protected virtual void UninstallCurrentToken()
        {
            if (!_aborted)
            {
                this.BeforeTokenInstalled(_currentLinkedListNode.Value);
            }

            if (!_aborted)
            {
                _currentLinkedListNode.Value.Uninstall();
                // Uninstall also sets IsInstalled, so after it the Next label goes back to Next
                // and the following click moves to the next token.
                _currentLinkedListNode.Value.IsInstalled = true;
            }
        }   // End of UninstallCurrentToken
        /// <summary>
        /// Called when the last Installtoken was installed
        /// </summary>
        protected virtual void AfterTokenInstalled(AbstractInstallToken token)
        {
            _temporarySlideIsShown = false;
        }   // End of AfterTokenInstalled

        protected virtual void BeforeTokenInstalled(AbstractInstallToken token)
        {
        }   // End of BeforeTokenInstalled

        protected virtual void enableButtons()
        {
            // Every button is enabled first and then narrowed down by the current token's state.
            WizardViewOfProcess.WVSkipButton.Enabled = true;
            WizardViewOfProcess.WVNextButton.Enabled = true;
            WizardViewOfProcess.WVPreviousButton.Enabled = true;
            WizardViewOfProcess.WVCancelButton.Enabled = true;

            WizardViewOfProcess.WVSkipButton.Enabled = _currentLinkedListNode.Value.AllowSkip;
            WizardViewOfProcess.WVCancelButton.Enabled = true;

            // The Next label reads Next if there are more slides, a temporary slide is shown, or
            // the token is already installed; otherwise it takes the Install text, which is still
            // Next for a token that is not installable.
            if (_currentLinkedListNode.Value.ActiveSlideHasNext || TemporarySlideIsShown
                || (!_currentLinkedListNode.Value.ActiveSlideHasNext && _currentLinkedListNode.Value.IsInstalled))
            {
                WizardViewOfProcess.WVNextButton.Enabled = true;
                WizardViewOfProcess.WVNextButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Next);
            }
            else
            {
                WizardViewOfProcess.WVNextButton.Text = _currentLinkedListNode.Value.GetButtonText(EControlButton.Install);
            }
            // Back stays enabled if either an earlier slide or an earlier token exists, and is
            // disabled only on the first slide of the first token.
            if (_currentLinkedListNode.Value.ActiveSlideHasPrevious || _currentLinkedListNode.Previous != null)
            {
                WizardViewOfProcess.WVPreviousButton.Enabled = true;
            }
            else if (_currentLinkedListNode == _abstractInstallTokenLinkedList.First)
            {
                WizardViewOfProcess.WVPreviousButton.Enabled = false;
            }
            // Incomplete data disables Next whatever the label says.
            if (!_currentLinkedListNode.Value.IsDataComplete)
            {
                WizardViewOfProcess.WVNextButton.Enabled = false;
            }

            WizardViewOfProcess.Cursor = Cursors.Default;

        }   // End of enableButtons

        protected virtual void disableButtons()
        {
            // The abort button is not touched here, so it stays usable while the other four are
            // disabled.
            WizardViewOfProcess.Cursor = Cursors.WaitCursor;
            
            WizardViewOfProcess.WVSkipButton.Enabled = false;
            WizardViewOfProcess.WVNextButton.Enabled = false;
            WizardViewOfProcess.WVPreviousButton.Enabled = false;
            WizardViewOfProcess.WVCancelButton.Enabled = false;
        }   // End of disableButtons

        private void _abortButton_Click(object sender, EventArgs e)
        {
            this.Abort();
        }   // End of _abortButton_Click

        protected virtual void Abort()
        {
            // Abort is passed on to the current token, which passes it on to its configuration if
            // it has one.
            if (this.CurrentLinkedListNode != null && this.CurrentLinkedListNode.Value != null)
            {
                this.CurrentLinkedListNode.Value.Abort();
            }
        }

        private void _skipButton_Click(object sender, EventArgs e)
        {
            SkipInstallToken();
        }   // End of _skipButton_Click

        private void _helpButton_Click(object sender, EventArgs e)
        {
            Help();
        }   // End of _helpButton_Click

        private void _previousButton_Click(object sender, EventArgs e)
        {
            PreviousSlide();
        }   // End of _previousButton_Click

        private void _nextButton_Click(object sender, EventArgs e)
        {
            NextSlide();
        }   // End of nextButton_Click

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            CancelInstallation();
        }   // End of _cancelButton_Click

        public virtual void NextSlide()
        {
            disableButtons();
            // A temporary slide is taken out first; after that, a token's last slide (or a token
            // with no slides) leads to install or uninstall, then to the next token, while any
            // other slide just moves the token's slide index forward.
            if (this._temporarySlideIsShown)
            {
                _temporarySlideIsShown = false;
                setActiveSlideToView();
            }
            else if (!_currentLinkedListNode.Value.ActiveSlideHasNext && _currentLinkedListNode.Value.IsInstallable)
            {
                // Example: a token with 3 slides on index 2 that is installable and not yet
                // installed installs on the first click; the second click goes to the next token.
                if(_currentLinkedListNode.Value.IsInstalled)
                {
                    NextInstallToken();
                }
                else
                {
                    if (_currentLinkedListNode.Value.InstallType == EInstallType.Uninstall)
                    {
                        UninstallCurrentToken();
                    }
                    else
                    {
                        InstallCurrentToken();
                    }
                }
            }
            else if (!_currentLinkedListNode.Value.IsInstallable && !_currentLinkedListNode.Value.ActiveSlideHasNext)
            {
                NextInstallToken();
            }
            else
            {
                _currentLinkedListNode.Value.Next();
                setActiveSlideToView();
            }
            enableButtons();
        }   // End of NextSlide

        protected virtual void NextInstallToken()
        {
            disableButtons();
            if (_currentLinkedListNode.Next != null)
            {
                _currentLinkedListNode = _currentLinkedListNode.Next;
                // A next token with no slides is installed or uninstalled at once without being
                // shown, and Next is disabled while that runs.
                if (_currentLinkedListNode.Value.ActiveSlide == null)
                {
                    _wizardViewOfProcess.WVNextButton.Enabled = false;
                    if (_currentLinkedListNode.Value.InstallType == EInstallType.Uninstall)
                    {
                        UninstallCurrentToken();
                    }
                    else
                    {
                        InstallCurrentToken();
                    }
                    
                    _wizardViewOfProcess.WVNextButton.Enabled = true;
                    // With no inserted node this only rebuilds the list and shows the current
                    // token's slide again, which leads back through setSlideToView.
                    RemoveInsertedInstallToken();
                }
                else setActiveSlideToView();
            }
            else
            {
                // At the end of the list the Cancel button reads End; the enableButtons call below
                // never sets Cancel's text, so that label stays.
                _wizardViewOfProcess.WVNextButton.Enabled = false;
                _wizardViewOfProcess.WVPreviousButton.Enabled = false;
                _wizardViewOfProcess.WVSkipButton.Enabled = false;
                _wizardViewOfProcess.WVCancelButton.Text = "End";
                this.ConfigureInstallItemListView();
            }
            enableButtons();
        }   // End of NextInstallToken

        public virtual void PreviousSlide()
        {
            disableButtons();
            // Going back from a token's first slide returns to the previous token at the slide
            // index it was left on, because tokens keep their own index.
            if (!_currentLinkedListNode.Value.ActiveSlideHasPrevious)
                PreviousInstallToken();
            else
            {
                _wizardViewOfProcess.WVNextButton.Enabled = true;
                _currentLinkedListNode.Value.Prev();
                setActiveSlideToView();
            }
            enableButtons();
        }   // End of PreviousSlide

        protected virtual void PreviousInstallToken()
        {
            disableButtons();
            // On the first token nothing moves and only the button states are refreshed.
            if (_currentLinkedListNode != _abstractInstallTokenLinkedList.First)
            {
                _currentLinkedListNode = _currentLinkedListNode.Previous;
                setActiveSlideToView();
            }
            enableButtons();
        }   // End of PreviousInstallToken

        protected virtual void Help()
        {
        }   // End of Help

        protected virtual void CancelInstallation()
        {
            // Closing the view ends the Application.Run call made in RunApplication.
            _wizardViewOfProcess.Close();
        }   // End of CancelInstallation

        protected virtual void SkipInstallToken()
        {
            // A skipped token is not installed and is left with IsInstalled unchanged.
            if (_currentLinkedListNode.Value.AllowSkip)
            {
                NextInstallToken();
            }
        }   // End of SkipInstallToken

        protected virtual void ConfigureInstallItemListView()
        {
            ListView installListView = _wizardViewOfProcess.InstallItemsListView;
            installListView.Items.Clear();

            LinkedListNode<AbstractInstallToken> linkNode = _abstractInstallTokenLinkedList.First;
            // Image indexes run 2 for tokens before the current one, 1 for the current token and 0
            // after it; for example, with A,B,C and B current, A gets 2, B gets 1 and C gets 0.
            int imageIndex = 2;
            for (; linkNode != null; linkNode = linkNode.Next)
            {
                // Tokens are compared by reference with the current token's value, not by node.
                if (linkNode.Value == _currentLinkedListNode.Value) imageIndex = 1;
             
                ListViewItem item = new ListViewItem(linkNode.Value.TokenName, imageIndex);

                if (linkNode.Value == _currentLinkedListNode.Value) imageIndex = 0;
                if (!linkNode.Value.IsInstallable) installListView.Items.Add(item);
            }
            installListView.View = System.Windows.Forms.View.List;
        }   // End of ConfigureInstallItemListView
    }   // End of AbstractInstallProzess
}
