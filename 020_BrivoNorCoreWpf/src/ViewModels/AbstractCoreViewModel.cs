using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BrivoNor.Core.Interfaces;
using BrivoNor.BusinessObjectsWcf;
using System.ComponentModel;
using System.Linq.Expressions;using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Core.Wpf.RightsManagement;
using BrivoNor.Core.Wpf.Controls;
using BrivoNor.Core.Localization;

namespace BrivoNor.Core.Wpf.ViewModels
{
    /// <summary>
    /// Base for all view models here: raises property change events, mirrors the busy state of
    /// running service calls, answers permission checks and evaluates registered validation rules
    /// per property path.
    /// </summary>
    public class AbstractCoreViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Key is a property path such as "Parent.Child"; each path can carry several rules, all of
        /// which must pass.
        /// </summary>
        private Dictionary<string, List<ValidationRule>> _validationRules = new Dictionary<string, List<ValidationRule>>();
        private CoreUserControl _sOSCoreUserControl = null;

        #region ****************** Propertyies *******************

        public AbstractCoreViewModel()
        {
            // Am Anfang müssen wir IsBusy mal korrekt setzen
            IsBusy = WcfServiceEnvironment.Instance.IsBusy;

            // Subscribes to the shared service environment; the singleton keeps this instance
            // alive until DetachServiceHandlers or Dispose runs.
            AttachEventHandlers();
        }

        private bool? _dialogResult = null;

        /// <summary>
        /// Ergebnis des Dialogs, kann frei belegt werden (auch innerhalb eines Dialogs).
        /// </summary>
        public virtual bool? DialogResult
        {
            get
            {
                return _dialogResult;

            }
            set
            {
                _dialogResult = value;
                OnPropertyChanged("DialogResult");
            }
        }


        private bool _isDialog = false;

        /// <summary>
        /// Gibt an, ob der View ein (modaler) Dialog ist.
        /// </summary>
        public virtual bool IsDialog
        {
            get { return _isDialog; }
            set
            {
                _isDialog = value;
                OnPropertyChanged("IsDialog");
            }
        }




        private bool _isEnabled = true;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }


        public bool IsNotBusy
        {
            get { return !IsBusy; }
        }

        private bool _isBusy = false;
        public virtual bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                // Always raises both events, because IsNotBusy has no field of its own and
                // bindings to it only update through this setter.
                _isBusy = value;
                OnPropertyChanged("IsBusy");
                OnPropertyChanged("IsNotBusy");
            }
        }

        private Visibility _progressBarVisibility = Visibility.Collapsed;
        public Visibility ProgressBarVisibility
        {
            get
            {
                return _progressBarVisibility;
            }
            set
            {
                _progressBarVisibility = value;
                OnPropertyChanged("ProgressBarVisibility");
            }
        }
        /// <summary>
        /// bereitstellen des aktuellen Users für die Views
        /// </summary>
        private ICoreUserVO _userObj = null;
        public ICoreUserVO CurrentUserObj
        {
            get
            {
                // Fetched lazily once; after that a later change of the current user is only seen
                // if this property is set again.
                if (_userObj == null)
                    _userObj = UserRightsFacade.Instance.CurrentUser;
                return _userObj;
            }
            set
            {
                _userObj = value;
                // Bindings to CurrentUserObj and to the Permission checks are told about the
                // change.
                OnPropertyChanged("CurrentUserObj");
                OnPropertyChanged("Permission");
            }
        }


        /// <summary>
        /// bietet den Permission-Check der Rechte über den Indexer mit der Rechte-ID, z.B. Permission["12"]
        /// </summary>
        public AbstractCoreViewModel Permission
        {
            // Returns itself so XAML can bind Permission[12] and reach the string indexer below.
            get { return this; }
        }

        public Object this[string index]
        {
            get
            {
                // Without a user every right counts as denied rather than throwing.
                if (CurrentUserObj == null)
                    return false;

                int rightsID;
                if (int.TryParse(index, out rightsID))
                {

                    return CurrentUserObj.IsAllowed(rightsID);
                }
                else
                    throw new Exception("Invalid Permission member (" + index + ")");
            }
            // Setter ignores writes; it exists only so the indexer can be used in two-way
            // bindings.
            set
            {
            }

        }


        private bool _serviceHandlersAttached = false;

        #endregion

        #region ************** methods ************
        public void AttachEventHandlers()
        {
            // The flag keeps repeated calls from subscribing twice, which would also need two
            // detaches.
            if (!_serviceHandlersAttached)
            {
                WcfServiceEnvironment.Instance.ServiceOperationStarted += new EventHandler<ServiceOperationEventArgs>(Instance_ServiceOperationStarted);
                WcfServiceEnvironment.Instance.ServiceOperationCompleted += new EventHandler<ServiceOperationEventArgs>(Instance_ServiceOperationCompleted);
                _serviceHandlersAttached = true;
            }
        }

        void Instance_ServiceOperationCompleted(object sender, ServiceOperationEventArgs e)
        {
            // Only the last finishing operation clears the busy state; with three running calls
            // the first two completions change nothing.
            if (WcfServiceEnvironment.Instance.CurrentServiceOperations > 0)
            {
                // we're still busy!
            }
            else
            {
                // we're not busy anymore
                IsBusy = false;
                IsEnabled = true;
                ProgressBarVisibility = Visibility.Collapsed;
            }
        }

        void Instance_ServiceOperationStarted(object sender, ServiceOperationEventArgs e)
        {
            // A lone "Ping" does not block the UI; a ping running alongside another call (count 2
            // or more) does.
            if (e.CommunicationMethod != "Ping" || WcfServiceEnvironment.Instance.CurrentServiceOperations >= 2)
            {
                IsBusy = true;
                IsEnabled = false;
                ProgressBarVisibility = Visibility.Visible;
            }

        }
        #endregion

        #region Validation

        /// <summary>
        /// Gibt die Namen aller Eigenschaften zurück, für die Validierungsregeln registriert sind.
        /// </summary>
        /// <returns>Namen der validierten Eigenschaften.</returns>
        public List<string> GetAllValidatedProperties()
        {
            List<String> propertyNames = new List<string>();
            foreach (KeyValuePair<string, List<ValidationRule>> kvp in _validationRules)
            {
                propertyNames.Add(kvp.Key);
            }
            return propertyNames;
        }

        protected string getPropertyName(params string[] property)
        {
            // Builds the path used as validation key, e.g. ("Address", "City") gives
            // "Address.City".
            return String.Join(".", property);
        }

        protected void RegisterValidationRule(string propertyName, ValidationRule validationRule)
        {
            // Rules accumulate; registering the same rule twice makes it run and report twice.
            if (!_validationRules.ContainsKey(propertyName))
                _validationRules[propertyName] = new List<ValidationRule>();
            _validationRules[propertyName].Add(validationRule);
        }

        #endregion

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leider enthält der Expession-Tree nur den ersten Member, deshalb müssen die ersten Bindungsmitglieder manuelle notifiziert werden
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="propertyExpression"></param>
        protected void OnPropertyChanged<TResult>(Expression<Func<TResult>> propertyExpression)
        {
            if (PropertyChanged != null)
            {
                // Only the outermost member name is raised: for () => A.B the event carries "B",
                // and a cast or method call in the body throws because the body is not a
                // MemberExpression.
                PropertyChanged(this, new PropertyChangedEventArgs(((MemberExpression)propertyExpression.Body).Member.Name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Gibt an, ob für ein spezielle Eigenschaft ein Validationfehler besteht. Die
        /// Eigenschaft, der die Fehler zugewiesen werden sollen, ist eine Zeichenkette, die
        /// bei vererbten Abhängigkeiten in der Form "Eltern.Kind.Kindeskind1" angegeben wird.
        /// </summary>
        /// <param name="propertyName">Eigenschaftsname in der Form "Eltern.Kind.Kindeskind1"</param>
        /// <param name="errorMessage">
        /// Ausgabeparameter, in dem die Fehlermeldung für eine spezielle Eigenschaft zurückgegeben
        /// wird. Besteht kein Fehler, ist er leer.
        /// </param>
        /// <returns>true, falls die spezielle Egienschaft nicht korrekt validiert ist.</returns>
        /// 
        internal bool GetValidationError(string propertyName, out string errorMessage)
        {
            // Returns true when the property has an error; messages of all failing rules are
            // joined by newlines and the trailing one is trimmed. A path without rules counts as
            // valid with an empty message.
            errorMessage = "";
            bool ret = true;
            if (_validationRules.ContainsKey(propertyName))
            {
                bool propertyValid;
                foreach (ValidationRule currentRule in _validationRules[propertyName])
                {
                    propertyValid = currentRule.IsValid(propertyName, getObjectFromPropertyName(propertyName));
                    ret &= propertyValid;
                    if (!propertyValid) errorMessage += currentRule.ErrorMessage + "\n";
                }
            }
            errorMessage = errorMessage.TrimEnd('\n');
            return !ret;
        }

        private object getObjectFromPropertyName(string propertyName)
        {
            return getObjectFromPropertyName(this, propertyName);
        }

        private object getObjectFromPropertyName(object obj, string propertyName)
        {
            // Walks the path by reflection from this view model; a null anywhere on the way yields
            // null for the whole path, but a misspelled member name throws because GetProperty
            // returns null.
            string[] propertyNames = propertyName.Split('.');
            object currentObj = obj;
            foreach (string propName in propertyNames)
            {
                if (currentObj == null)
                {
                    // so klappt das immer, egal wie tief die Null-Prüfungen ist.
                    return null;
                }
                currentObj = currentObj.GetType().GetProperty(propName).GetValue(currentObj, null);
            }
            return currentObj;
        }

        
        /// <summary>
        /// Gibt an, ob alle Eigenschaften in diesem ViewModel korrekt validiert sind.
        /// </summary>
        /// <returns>true, falls die Eigenschaften korrekt validiert sind.</returns>
        protected bool IsValid()
        {
            string errors;
            return IsValid(out errors);
        }

        /// <summary>
        /// Gibt an, ob alle Eigenschaften in diesem ViewModel korrekt validiert sind.
        /// </summary>
        /// <returns>true, falls die Eigenschaften korrekt validiert sind.</returns>
        protected virtual bool IsValid(out string errors)
        {
            errors = "";
            bool ret = true;
            foreach (KeyValuePair<string, List<ValidationRule>> kvp in _validationRules)
            {
                foreach (ValidationRule currentRule in kvp.Value)
                {
                    // Every rule is evaluated, not just until the first failure, so errors collect
                    // all messages.
                    var validationError = !currentRule.IsValid(kvp.Key, getObjectFromPropertyName(kvp.Key));
                    if (validationError)
                    {
                        ret = false;
                        errors += currentRule.ErrorMessage + "\n";
                    }

                    //damit die Fehlermeldung pro spezieller Eigenschaft gesetzt, bzw. daraus gelöscht wird.
                    if (_sOSCoreUserControl != null)
                        _sOSCoreUserControl.DisplayError(kvp.Key);
                }
            }
            return ret;
        }

        internal void SetSOSCoreUserControl(CoreUserControl sOSCoreUserControl)
        {
            _sOSCoreUserControl = sOSCoreUserControl;
        }

        public void DetachServiceHandlers()
        {
            // Removing handlers that were never added does nothing, so calling this twice is
            // harmless.
            WcfServiceEnvironment.Instance.ServiceOperationStarted -= new EventHandler<ServiceOperationEventArgs>(Instance_ServiceOperationStarted);
            WcfServiceEnvironment.Instance.ServiceOperationCompleted -= new EventHandler<ServiceOperationEventArgs>(Instance_ServiceOperationCompleted);
            _serviceHandlersAttached = false;
        }

        public LocalizationManager Localize
        {

            get
            {

                return LocalizationManager.Instance;
            }
        }

        #region IDispose

        public virtual void Dispose()
        {
                // Only the service subscriptions are released here; subclasses that hold more must
                // override and call this.
                DetachServiceHandlers();
        }
        #endregion IDispose




    }
}
