/*
 * Snapshots one business object as it joins a transaction: its object and delete states and a copy
 * of its pending changed values. TransactionContainer reads the states to decide caching on
 * commit. On rollback it writes the copied values back and calls ResetEntityState.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects.Helper;

namespace BrivoNor.Businessobjects.TransactionHandling
{
    //This is used in transactions only.
    //Old? temporäre values will be stored here (changedValues)
    //A Snapshot of the original object will be taken (DeleteState and ObjectState)
    public class TransactionEntityContainer
    {
        private EObjectState _objectState = EObjectState.Saved;
        private AbstractBusinessObject _abstractBusinessObject;
        private EDeleteState _deleteState;
        private Dictionary<string, object> _changedValues = new Dictionary<string, object>();

        /// <summary>
        /// Merges entries into the snapshot while holding a lock on the object's ChangedValues. A
        /// key already present is overwritten and older keys are kept.
        /// </summary>
        public void CopyChangedValues()
        {
            lock (_abstractBusinessObject.ChangedValues)
            {
                foreach (KeyValuePair<string, object> kvp in _abstractBusinessObject.ChangedValues)
                {
                    _changedValues[kvp.Key] = kvp.Value;
                }
            }
        }
        public Dictionary<string, object> ChangedValues
        {
            get { return _changedValues; }
            set { _changedValues = value; }
        }

        /// <summary>
        /// Records the states before copying values, so the snapshot shows the object as it was
        /// when it joined the transaction.
        /// </summary>
        public TransactionEntityContainer(AbstractBusinessObject abstractBusinessObject)
        {
            _abstractBusinessObject = abstractBusinessObject;
            _deleteState = _abstractBusinessObject.DeleteState;
            _objectState = _abstractBusinessObject.ObjectState;

            CopyChangedValues();
        }

        /// <summary>
        /// Puts the stored states back before calling the object's RollBack.
        /// </summary>
        public void ResetEntityState()
        {
            _abstractBusinessObject.ObjectState = _objectState;
            _abstractBusinessObject.DeleteState = _deleteState;
            _abstractBusinessObject.RollBack();
        }

        public EObjectState ObjectState
        {
            get { return _objectState; }
            set { _objectState = value; }
        }

        public EDeleteState DeleteState
        {
            get { return _deleteState; }
            set { _deleteState = value; }
        }

        public AbstractBusinessObject AbstractBusinessObject
        {
            get { return _abstractBusinessObject; }
            set { _abstractBusinessObject = value; }
        }

    }
}
