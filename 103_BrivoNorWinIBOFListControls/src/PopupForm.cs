/*
 * Base window type for popups tied to an IBOFCombo, where nearly every member is a virtual hook
 * that does nothing here and is filled in by subclasses. Its two flags let IBOFComboPool skip
 * temporary and container-only forms when reloading. getData is the one shared data path: it calls
 * the stored reload delegate and records the element type of the result in BusinessObjectType. The
 * pool compares that type in ReloadCombosWithType.
 */
using System;
using BrivoNor.UIFramework;
using System.Windows.Forms;
using System.Collections;
using BrivoNor.Businessobjects;

namespace BrivoNor.Win.IBOFListControls
{
    public partial class PopupForm : Form
    {
        /// <summary>
        /// Set by RegisterPopup; when true, the form is skipped by the pool's reloads.
        /// </summary>
        private bool _onlyAsContainer;

        public bool OnlyAsContainer
        {
            get { return _onlyAsContainer; }
            set { _onlyAsContainer = value; }
        }
    
        /// <summary>
        /// Forms flagged as temporary are likewise skipped by pool reloads.
        /// </summary>
        private bool _isTemporaryPopupForm = false;

        public bool IsTemporaryPopupForm
        {
            get { return _isTemporaryPopupForm; }
            set { _isTemporaryPopupForm = value; }
        }

        /// <summary>
        /// Leaves the reload delegate null, so getData returns null until SetRealoadDataDelegate
        /// supplies one.
        /// </summary>
        internal PopupForm()
        {
            InitializeComponent();
        }

        private IBOFCombo _currentIBOFCombo;

        public IBOFCombo CurrentIBOFCombo
        {
            get { return _currentIBOFCombo; }
            set { _currentIBOFCombo = value; }
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
        }
        

        private bool _cancel = false;
        public bool Cancel {
            get { return _cancel; }
            set { _cancel = value; }
        }


        private ReloadDataHandler _reloadDataDelegate;

        /// <summary>
        /// This signature is the one the pool's Activator call uses when it creates forms from
        /// DefaultPopupForm.
        /// </summary>
        public PopupForm(ReloadDataHandler reloadDataDelegate)
        {
            _reloadDataDelegate = reloadDataDelegate;
            InitializeComponent();
        }

        internal void SetRealoadDataDelegate(ReloadDataHandler reloadDataDelegate)
        {
            _reloadDataDelegate = reloadDataDelegate;
        }

        protected string _displayMember;

        public string DisplayMember
        {
            get
            {
                return _displayMember;
            }
            set
            {
                // displayMemberChanged runs only on a real change, so assigning the same value
                // twice notifies subclasses once.
                if (_displayMember != value)
                {
                    _displayMember = value;
                    displayMemberChanged();
                }
            }
        }

        protected virtual void displayMemberChanged()
        {
        }

        public virtual void ReloadData()
        {
            
        }

        public virtual void ForceInitialization() { 
        }

        public virtual void SelectValueInDatasource(Object value, string text) {
        }

        public virtual void WheelUP() {
        }

        public virtual void WheelDown() {
        }

        public virtual IList GetCurrentShownList() {
            return null;
        }

        public virtual object GetSelectedObject()
        {
            return null;
        }

        private Type _businessObjectType;

        public Type BusinessObjectType
        {
            get { return _businessObjectType; }
            set { _businessObjectType = value; }
        }
        protected virtual IList getData() {
            IList list = null;
            // With no delegate nothing is fetched, and BusinessObjectType keeps its previous
            // value.
            if (_reloadDataDelegate != null) {
                list = _reloadDataDelegate();
                // A BindingSource is read through BindingInfo, and any other list goes to
                // Tools.GetTypeFromObject. The resulting type drives the pool's type-based
                // reloads.
                if (list is BindingSource)
                {
                    _businessObjectType = new BindingInfo(list as BindingSource).Type;
                }
                else
                {
                    _businessObjectType = Tools.GetTypeFromObject(list);
                }
            }
            return list;
        }

        public virtual object GetFormattableObject()
        {
            return null;
        }

        public virtual void PageDown() {
        }

        public virtual void PageUp() {
        }

        public virtual void MoveDown()
        {
        }

        public virtual void MoveUp()
        {
        }

        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
        }

        protected internal virtual void Add(
            AbstractBusinessObject obj)
        {
        }

        public virtual void SetGridFormat(string formatName)
        {
        }

        /// <summary>
        /// Writes the same field as the CurrentIBOFCombo setter, but can be called only from this
        /// assembly and from subclasses.
        /// </summary>
        protected internal void SetCurrentParent(IBOFCombo iBOFCombo)
        {
            _currentIBOFCombo = iBOFCombo;
        }
    }
}
