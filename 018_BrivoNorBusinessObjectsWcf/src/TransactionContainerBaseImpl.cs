/*
 * Base for a container that collects AbstractVOObjects for a later Commit, which is virtual and
 * empty here; UseTransactions defaults to true.
 */
using System.Collections.Generic;

namespace BrivoNor.BusinessObjectsWcf {

    public abstract class TransactionContainerBaseImpl {
        private bool _useTransactions = true;

        public bool UseTransactions {
            get { return this._useTransactions; }
            set { this._useTransactions = value; }
        }

        protected List<AbstractVOObject> _abstractVOObjectList = new List<AbstractVOObject>();
        private object _userState = null;

        public virtual object UserState {
            get { return this._userState; }
            set { this._userState = value; }
        }

        /// <summary>
        /// Filters the collected objects to those whose IsSaved is false, keeping their insertion
        /// order.
        /// </summary>
        protected virtual List<AbstractVOObject> GetNotSavedAbstractVOObjectList() {
            List<AbstractVOObject> result = new List<AbstractVOObject>();
            foreach (AbstractVOObject element in this._abstractVOObjectList) {
                if (!element.IsSaved())
                    result.Add(element);
            }
            return result;
        }

        public void AddObject(AbstractVOObject abstractObject) {
            lock (this) {
                // Contains uses Equals, so adding an object already present does nothing.
                if (!this._abstractVOObjectList.Contains(abstractObject)) {
                    // New objects enter the global ObjectCache only when caching is globally
                    // enabled; per-type settings are not consulted.
                    if (abstractObject.IsNew() && ObjectCache.Enabled)
                        ObjectCache.CacheElement(abstractObject);
                    this._abstractVOObjectList.Add(abstractObject);
                }
            }
        }

        public virtual void Commit() { }
    }

}
