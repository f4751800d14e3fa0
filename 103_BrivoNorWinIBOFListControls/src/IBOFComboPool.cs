/*
 * Keeps one process-wide registry of popup forms keyed by name, reached through the lazily created
 * Instance. Forms are built from the DefaultPopupForm type with a reload delegate and announced
 * through RegisterPopupFormCreated. Each form is then briefly shown and hidden so it is
 * initialized, and stored under its name. Registered forms can be looked up, removed, or closed
 * and disposed together. They can also be told to reload their data, either all of them or only
 * those whose BusinessObjectType matches a given type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.Win.IBOFListControls
{
    public class IBOFComboPool
    {
        /// <summary>
        /// Key under which the constructor stores the message text in the shared resource manager.
        /// </summary>
        public const string IBOFCOMBONULLERRORMSG = "IBOFCOMBONULLERRORMSG";

        private int _keyStrokeQueryDelay = 200;

        public int KeyStrokeQueryDelay
        {
            get { return _keyStrokeQueryDelay; }
            set { _keyStrokeQueryDelay = value; }
        }

        private bool _reloadDataFromDatabase = true;

        public bool ReloadDataFromDatabase
        {
            get { return _reloadDataFromDatabase; }
            set { _reloadDataFromDatabase = value; }
        }

        private int _millisecondsForDisplayingERRORMSG = 5000;

        public int MillisecondsForDisplayingERRORMSG
        {
            get { return _millisecondsForDisplayingERRORMSG; }
            set { _millisecondsForDisplayingERRORMSG = value; }
        }


        private Type _defaultPopupForm;

        public Type DefaultPopupForm
        {
            get { return _defaultPopupForm; }
            set { _defaultPopupForm = value; }
        }

        /// <summary>
        /// Private so the only instance comes from Instance; creating it writes the message text
        /// under IBOFCOMBONULLERRORMSG into ResourceManagerFactory.ResourceManager.
        /// </summary>
        private IBOFComboPool()
        {
            ResourceManagerFactory.ResourceManager[IBOFCOMBONULLERRORMSG] = "Bitte geben Sie einen gültigen Wert für dieses Feld an!";
        }

        private static IBOFComboPool _instance=null;

        /// <summary>
        /// RegisterPopupForm, RemoveAll, ReloadData and ReloadCombosWithType take a lock on this
        /// dictionary object.
        /// </summary>
        private Dictionary<string, PopupForm> _registeredPopupForms = new Dictionary<string, PopupForm>();

        public static IBOFComboPool Instance {
            get {
                if (_instance == null) {
                    _instance = new IBOFComboPool();
                    
                }
                return _instance;
            }
        }


        /// <summary>
        /// Builds the form from DefaultPopupForm, so that property must be set first. The flag
        /// marks whether the form only serves as a container, which keeps it out of the bulk
        /// reloads, before the form is registered and returned.
        /// </summary>
        public PopupForm RegisterPopup(string name, ReloadDataHandler reloadDataHandler, bool onlyAsContainer)
        {
            PopupForm popupForm = createNewDefaultPopupForm(reloadDataHandler);
            popupForm.OnlyAsContainer = onlyAsContainer;
            RegisterPopupForm(name,popupForm);
            return popupForm;
        }

        public PopupForm RegisterPopup(string name, ReloadDataHandler reloadDataHandler)
        {
            return RegisterPopup(name, reloadDataHandler, false);
        }

        /// <summary>
        /// Raised after a form is constructed but before it is shown or stored, so handlers can
        /// adjust it first.
        /// </summary>
        public event EventHandler<RegisterPopupFormCreatedEventArgs> RegisterPopupFormCreated;

        protected void onRegisterPopupFormCreated(RegisterPopupFormCreatedEventArgs e) {
            if (RegisterPopupFormCreated != null) {
                RegisterPopupFormCreated(this, e);
            }
        }

        private PopupForm createNewDefaultPopupForm(ReloadDataHandler reloadDataHandler)
        {
            if(_defaultPopupForm==null){
                throw new Exception("DefaultPopupForm is Null but must be set!!");
            }
            // The type must derive from PopupForm and have a public constructor taking a single
            // ReloadDataHandler; otherwise the call or the cast throws.
            PopupForm popupForm = (PopupForm)Activator.CreateInstance(_defaultPopupForm,new Object[]{reloadDataHandler});
            RegisterPopupFormCreatedEventArgs eventArgs = new RegisterPopupFormCreatedEventArgs();
            eventArgs.PopupForm = popupForm;
            onRegisterPopupFormCreated(eventArgs);
            return popupForm;
        }

        public void RegisterPopupForm(string name, PopupForm popupForm)
        {
            // das forcen damit das popupForm zum anlegen des IntPtr gezwungen wird
            popupForm.Top = -99999;
            // With Top set far off screen, showing and hiding gives the form its window handle and
            // lets the subclass run ForceInitialization in between.
            popupForm.Show();
            popupForm.ForceInitialization();
            popupForm.Hide();
            lock (_registeredPopupForms)
            {
                // The indexer replaces any form already stored under the same name without closing
                // it.
                _registeredPopupForms[name] = popupForm;
            }
        }

        public void RemovePopupForm(string name)
        {
            if (_registeredPopupForms.ContainsKey(name))
            {
                _registeredPopupForms.Remove(name);
            }
        }

        public int RegisteredFormsCount {
            get {
                return _registeredPopupForms.Count;
            }
        }

        public PopupForm GetRegisteredPopupForm(string name)
        {
            if (!_registeredPopupForms.ContainsKey(name))
            {
                throw new Exception("No form for Name " + name + " registered");
            }
            return _registeredPopupForms[name];
        }


        public void RemoveAll()
        {
            lock(_registeredPopupForms)
            {
                foreach(KeyValuePair<string,PopupForm> keyValuePair in _registeredPopupForms){
                        // Null or already disposed entries are skipped; the dictionary is emptied
                        // afterwards either way.
                        if(keyValuePair.Value!=null && !keyValuePair.Value.IsDisposed){
                            keyValuePair.Value.Close();
                            keyValuePair.Value.Dispose();
                        }
                }
                _registeredPopupForms.Clear();
            }
        }

        public void ReloadData()
                {
                lock(_registeredPopupForms)
                {
                        foreach(KeyValuePair<string,PopupForm> keyValuePair in _registeredPopupForms){
                                // Temporary, container-only and disposed forms are left out; every
                                // other form runs its own ReloadData override.
                                if (!keyValuePair.Value.IsTemporaryPopupForm && !keyValuePair.Value.OnlyAsContainer && !keyValuePair.Value.IsDisposed) {
                                        keyValuePair.Value.ReloadData();
                                }
                        }
                }
        }

        public bool IsPopupFormRegistered(string _registeredPopupName) {
       	    return _registeredPopupForms.ContainsKey(_registeredPopupName);
        }

        public void ReloadCombosWithType(Type type)
        {
            // A snapshot is taken under the lock so the ReloadData calls below run without holding
            // it.
            List<PopupForm> moeglicheForms = new List<PopupForm>();
            lock (_registeredPopupForms)
            {
                foreach (KeyValuePair<string, PopupForm> keyValuePair in _registeredPopupForms)
                {
                    moeglicheForms.Add(keyValuePair.Value);
                }
            }
            foreach(PopupForm popupForm in moeglicheForms){
                // Matches forms whose data type is the given type or derives from it, so passing a
                // base class also reloads forms bound to its subclasses.
                if (type.IsAssignableFrom(popupForm.BusinessObjectType))
                {
                    if (popupForm.Visible)
                    {
                        // A visible form is not reloaded now. Removing the handler before adding
                        // it keeps at most one attached after repeated calls, and the reload waits
                        // for the next visibility change.
                        popupForm.VisibleChanged -= new EventHandler(Value_VisibleChanged);
                        popupForm.VisibleChanged += new EventHandler(Value_VisibleChanged);
                    }
                    else
                    {
                        if (!popupForm.IsTemporaryPopupForm && !popupForm.OnlyAsContainer && !popupForm.IsDisposed)
                        {
                            popupForm.ReloadData();
                        }
                    }
                }
            }
        }

        private void Value_VisibleChanged(object sender, EventArgs e)
        {
            PopupForm popupForm = sender as PopupForm;
            if (popupForm != null)
            {
                // The handler detaches itself first, so each request leads to only one deferred
                // reload.
                popupForm.VisibleChanged -= new EventHandler(Value_VisibleChanged);
                if (!popupForm.IsTemporaryPopupForm && !popupForm.OnlyAsContainer && !popupForm.IsDisposed)
                {
                    popupForm.ReloadData();
                }
            }
        }
    }
}
