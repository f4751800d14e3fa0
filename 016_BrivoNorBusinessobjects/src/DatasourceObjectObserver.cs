/*
 * Ties an object observer to a Windows Forms BindingSource. When the current position moves, or
 * the bound list is reset, the current item is put under observation and, if unsaved, recorded as
 * changed. DeleteCurrentItem and CopyCurrentItem keep the binding source and the change list in
 * step. When the data source is a business-object list, Save also writes that list's deleted
 * items. Undo puts deleted items back into the binding source, or takes new items out, before the
 * base undo restores their values. The handlers and overrides all use the binding source, so it
 * must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrivoNor.Businessobjects
{
    public class DatasourceObjectObserver<BusinessObjectClass> : ObjectObserver<BusinessObjectClass>, IDataSourceObjectObserver where BusinessObjectClass : AbstractBusinessObject, new()
    {

        #region Fields

        /// <summary>
        /// Supplies the current item and the list that undo and delete act on.
        /// </summary>
        private BindingSource _bindingSource;

        #endregion

        #region Overrides of ObjectObserver<BusinessObjectClass>

        /// <summary>
        /// Unhooks from the binding source before the base class clears the observed objects and
        /// subscribers.
        /// </summary>
        public override void Dispose()
        {
            releaseBindingsourceEvents();
            base.Dispose();
        }

        #endregion

        #region Properties

        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            // Handlers are removed from the previous binding source before the new one is hooked,
            // so a replaced source no longer raises events into this observer.
            set
            {
                releaseBindingsourceEvents();
                _bindingSource = value;
                _bindingSource.PositionChanged += _bindingSource_PositionChanged;
                _bindingSource.ListChanged += _bindingSource_ListChanged;
            }
        }

        #endregion

        #region constructor

        public DatasourceObjectObserver()
        {
        }

        /// <summary>
        /// Hooks both events immediately; the parameterless constructor leaves this to the
        /// BindingSource setter.
        /// </summary>
        public DatasourceObjectObserver(BindingSource bindingSource)
        {
            _bindingSource = bindingSource;
            _bindingSource.PositionChanged += _bindingSource_PositionChanged;
            _bindingSource.ListChanged += _bindingSource_ListChanged;
        }
        #endregion

        #region events

        /// <summary>
        /// Only a whole-list Reset counts as a position change; every other list change is ignored.
        /// </summary>
        private void _bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                _bindingSource_PositionChanged(null, null);
            }
        }

        #endregion

        #region BindingsourceHandling

        private void releaseBindingsourceEvents()
        {
            if (_bindingSource == null)
            {
                return;
            }
            _bindingSource.PositionChanged -= _bindingSource_PositionChanged;
            _bindingSource.ListChanged -= _bindingSource_ListChanged;
        }

        #endregion

        

        #region Overrides of ObjectObserver<BusinessObjectClass>

        /// <summary>
        /// Sets the list's flags so that its WorkList would hold just the deleted items; the flags
        /// stay set on the list afterwards. Returns the live deleted list, which the base Save
        /// appends to the objects it writes. Any other data source adds nothing.
        /// </summary>
        protected override IList<BusinessObjectClass> AdditionalObservableObjects
        {

            get
            {
                if (_bindingSource.DataSource is IBusinessObjectsList<BusinessObjectClass>)
                {
                    ((IBusinessObjectsList<BusinessObjectClass>)_bindingSource.DataSource).OnlyDeleted = true;
                    ((IBusinessObjectsList<BusinessObjectClass>)_bindingSource.DataSource).OnlyAdded = false;
                    return ((IBusinessObjectsList<BusinessObjectClass>)_bindingSource.DataSource).DeletedList;
                }
                else
                {
                    return base.AdditionalObservableObjects;
                }
            }

        }

        #region Overrides of ObjectObserver<BusinessObjectClass>

        /// <summary>
        /// A deleted item is put back into the binding source. A new item, or one whose base type
        /// alone is saved, is taken out. For business lists this uses
        /// RemoveElementWithoutNotification, so the list neither calls Delete on the item nor
        /// queues it as deleted.
        /// </summary>
        protected override void undoChanges(BusinessObjectClass businessObject)
        {
            #region adding/deleting item from bindingsource

            if (businessObject.IsDeleted)
            {
                _bindingSource.Add(businessObject);
            }
            else if (businessObject.IsNew || businessObject.ObjectState == EObjectState.NewButBaseTypeSaved)
            {
                if (_bindingSource.List is IBusinessObjectsList)
                {
                    (_bindingSource.List as IBusinessObjectsList).RemoveElementWithoutNotification(businessObject);
                }
                else
                {
                    _bindingSource.Remove(businessObject);
                }
            }

            // Values are restored only after the item's membership in the binding source has been
            // fixed.
            base.undoChanges(businessObject);
            int index = _bindingSource.IndexOf(businessObject);
            if (index > -1)
            {
                _bindingSource.ResetItem(index);
                // Mono's CurrencyManager does not push the current item's change to the controls
                // bound to it (.NET does): they read it.
                if (index == _bindingSource.Position)
                    foreach (Binding binding in _bindingSource.CurrencyManager.Bindings)
                        binding.ReadValue();
            }
            else
            {
                // Taken out above (a business list tells nothing) before its undo, which may restore what the items left
                // show (an exercise parameter's copy shares its source's exercise): the controls bound to the list read it anew.
                _bindingSource.ResetBindings(false);
            }

            #endregion
        }
        #endregion

        #endregion

        #region eventhandler

        /// <summary>
        /// Returns early when there is no current item (Position -1). Add ignores items that are
        /// already observed, so revisiting a row does not attach handlers twice. addChanged still
        /// records an unsaved item on every visit.
        /// </summary>
        private void _bindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bindingSource.Position < 0)
            {
                return;
            }
            BusinessObjectClass boc = (BusinessObjectClass)_bindingSource.Current;
            Add((BusinessObjectClass)_bindingSource.Current);
            if (!boc.IsSaved)
            {
                addChanged(boc);
            }
        }

        #endregion
     
        #region Overrides of ObjectObserver<BusinessObjectClass>

        /// <summary>
        /// Remembers the current item, saves, rebinds, then moves back to that item's new index,
        /// since the save may change which items the list holds. With resetObserver the observer
        /// has been cleared, so the current item is put under observation again.
        /// </summary>
        public override void Save(bool resetObserver)
        {
            object temp = _bindingSource.Current;
            base.Save(resetObserver);
            _bindingSource.ResetBindings(false);
            if (temp != null)
            {
                _bindingSource.Position = _bindingSource.IndexOf(temp);
            }
            if (resetObserver)
            {
                _bindingSource_PositionChanged(_bindingSource, new EventArgs());
            }
        }

        #endregion

        #region Overrides of ObjectObserver<BusinessObjectClass>

        /// <summary>
        /// After a reset the current item is no longer observed, so it is added again as if the
        /// position had moved.
        /// </summary>
        public override void UndoChanges(bool resetObserver)
        {
            base.UndoChanges(resetObserver);
            if (resetObserver)
            {
                _bindingSource_PositionChanged(_bindingSource, new EventArgs());
            }
        }

        #endregion

        #region IDataSourceObjectObserver

        /// <summary>
        /// A stored item is deleted and recorded as changed, so the next Save persists its state. A
        /// new item was never stored, so it is only removed from view and from observation.
        /// </summary>
        public void DeleteCurrentItem()
        {
            BusinessObjectClass boc = (BusinessObjectClass)_bindingSource.Current;
            if (!boc.IsNew)
            {
                boc.Delete();
                _bindingSource.RemoveCurrent();
                addChanged(boc);
            }
            else
            {
                _bindingSource.RemoveCurrent();
                Remove(boc);
            }
        }

        /// <summary>
        /// The copy is marked changed while raiseEvent is off, so it is announced once, by the
        /// explicit OnBusinessObjectChanged. SetNew after CopyFrom makes it a new item whatever the
        /// source's state. Moving Position to the copy lets PositionChanged put it under
        /// observation.
        /// </summary>
        public void CopyCurrentItem()
        {
            raiseEvent = false;
            BusinessObjectClass sourceBoc = (BusinessObjectClass)_bindingSource.Current;
            BusinessObjectClass targetBoc = new BusinessObjectClass();
            targetBoc.CopyFrom(sourceBoc);
            targetBoc.OnAfterCopy(sourceBoc);
            targetBoc.SetNew();
            addChanged(targetBoc);
            OnBusinessObjectChanged(new BusinessObjectChangedEventArgs(targetBoc));
            int index = _bindingSource.Add(targetBoc);
            _bindingSource.Position = index;
            raiseEvent = true;
        }

        #endregion
    }
  
}
