/*
 * Holds a set of lock conditions for a designer-hostable component and raises an event so
 * subscribers can apply custom locking for a given configuration. The conditions are tri-state
 * object-state and privilege flags plus a privilege name. Every tri-state field starts as
 * TriState.Undefined and the name starts as an empty string. The properties only store and return
 * values, with no validation. OnCustomLocking is protected internal, so the event is raised only
 * when code in the same assembly or a derived class calls it.
 */
using System;
using System.ComponentModel;

namespace BrivoNor.UIFramework
{
    public class LockTypeCustomExpression : System.ComponentModel.Component
    {
        public LockTypeCustomExpression()
        {
            //This call is required by the Windows.Forms Component Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The container must not be null, because Add is called on it directly, before
        /// InitializeComponent runs.
        /// </summary>
        public LockTypeCustomExpression(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);

            //This call is required by the Windows.Forms Component Designer.
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds the inner container that InitializeComponent creates, and Dispose releases it.
        /// </summary>
        private IContainer components = null;

        //Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The child components are released only on explicit disposal; the finalizer path,
            // where disposing is false, skips straight to the base call.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region Properties


        private string _privilege = "";
        private TriState _privilegeRead = TriState.Undefined;

        private TriState _privilegeSave = TriState.Undefined;

        private TriState _privilegeNew = TriState.Undefined;

        private TriState _privilegeDelete = TriState.Undefined;

        private TriState _privilegeExecute = TriState.Undefined;
        public TriState PrivilegeExecute
        {
            get { return _privilegeExecute; }
            set { _privilegeExecute = value; }
        }

        #endregion

        /// <summary>
        /// Subscribers receive the configuration wrapped in a LockControlEventArgs, with this
        /// component as the sender.
        /// </summary>
        public event System.EventHandler<LockControlEventArgs> CustomLocking;

        protected internal void OnCustomLocking(LockTypeConfigurationContainer config)
        {
            // With no subscribers nothing is raised and no event arguments are created.
            if (CustomLocking != null)
            {
                CustomLocking(this, new LockControlEventArgs(config));
            }
        }
        private bool _includeCurrentState;

        /// <summary>
        /// The flag is only stored here; nothing in this class reads it.
        /// </summary>
        [System.ComponentModel.Description("If set to true then the current enabled state is also used for enabling")]
        public bool IncludeCurrentState
        {
            get { return _includeCurrentState; }
            set { _includeCurrentState = value; }
        }

        private TriState _objectIsSaved = TriState.Undefined;
        public TriState ObjectIsSaved
        {
            get { return _objectIsSaved; }
            set { _objectIsSaved = value; }
        }


        private TriState _objectIsNew = TriState.Undefined;
        public TriState ObjectIsNew
        {
            get { return _objectIsNew; }
            set { _objectIsNew = value; }
        }

        private TriState _objectIsDeleted = TriState.Undefined;
        public TriState ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set { _objectIsDeleted = value; }
        }

        private TriState _noObjectAvailable = TriState.Undefined;
        public TriState NoObjectAvailable
        {
            get { return _noObjectAvailable; }
            set { _noObjectAvailable = value; }
        }

        public TriState PrivilegeDelete
        {
            get { return _privilegeDelete; }
            set { _privilegeDelete = value; }
        }

        public TriState PrivilegeNew
        {
            get { return _privilegeNew; }
            set { _privilegeNew = value; }
        }

        public TriState PrivilegeSave
        {
            get { return _privilegeSave; }
            set { _privilegeSave = value; }
        }

        public TriState PrivilegeRead
        {
            get { return _privilegeRead; }
            set { _privilegeRead = value; }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, though the setter stores null unchanged.
        /// </summary>
        public string Privilege
        {
            get { return _privilege; }
            set { _privilege = value; }
        }
    }
}
