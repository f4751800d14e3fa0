/*
 * Shows and edits one search criterion as a row of controls: a field choice, an operator choice, a
 * search-value control built at run time for the field's data type, and clickable bracket labels.
 * Assigning DfsCriteria runs initialize, which binds the field list and calls RefreshContents;
 * that lays out the bracket labels and ends by rebuilding the search control through
 * refreshControlAppearance. Choosing another field repeats that rebuild and clears the value. The
 * search control is created from a type name, bound to the criterion's SearchValue through a
 * generic WrapperClass, then set up by reflection from the data type's ControlProperties.
 * Subclasses supply the layout through the virtual bracket-label, bounds and move hooks, and
 * DfsBindingSource has to be set before DfsCriteria because a rebuild that creates a control calls
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Win.IBOFListControls;


namespace BrivoNor.DynamicFilterSearch.UI
{
    /// <summary>
    /// control for one line of criterias, e.g. Name beginnst mit 'abc'
    /// </summary>
    public class DFSCriteriaLine : UserControl
    {
        /// <summary>
        /// Placeholder in a ControlProperties value, matched without regard to case, that
        /// setSpecialProperties replaces with the field's list source.
        /// </summary>
        public const string LISTSOURCE = "{ListSource}";
        /// <summary>
        /// Prefix of a value of the form {Column(n)}, which setPropertyValue turns into the name of
        /// column n of the first table of the list-source DataSet; for "{Column(1)}" it parses the
        /// text between the 8-character prefix and the closing ")}", here 1.
        /// </summary>
        public const string COLUMNSOURCE = "{Column(";
        /// <summary>
        /// Placeholder replaced by the result of the field's GetAdditionalParam.
        /// </summary>
        public const string ADDITIONALPARAM = "{AdditionalParam}";

        /// <summary>
        /// Horizontal offset in pixels between neighbouring bracket labels.
        /// </summary>
        private const int _bracketSpacing = 6;

        private bool _isInitializing = true;
        private IDFSCriteria _dfsCriteria;
        /// <summary>
        /// Extra bracket labels beyond the fixed new-bracket labels, kept in the order added, which
        /// runs outward from the fixed label; RefreshContents keeps their counts equal to the
        /// criterion's bracket counts.
        /// </summary>
        private List<IBracketLabel> _openingBrackets = new List<IBracketLabel>();
        private List<IBracketLabel> _closingBrackets = new List<IBracketLabel>();
        private bool _isLast;
        private DFSBindingSource _dfsBindingSource;
        /// <summary>
        /// Search-value control now shown; refreshControlAppearance disposes it before building the
        /// next one and also reads it to detect a nested rebuild.
        /// </summary>
        private Control actualControl;
        /// <summary>
        /// Holds the WrapperClass instance that both the search control's binding and the error
        /// provider use.
        /// </summary>
        private BindingSource bs;

        /// <summary>
        /// refreshControlAppearance calls OnFormatControl on this for each new search control, so
        /// it must be set before DfsCriteria.
        /// </summary>
        public DFSBindingSource DfsBindingSource
        {
            get { return _dfsBindingSource; }
            set { _dfsBindingSource = value; }
        }

        /// <summary>
        /// Event that allows more precise definition of searching controls
        /// </summary>
        public event EventHandler<AfterSearchControlCreatedEventArgs> AfterSearchControlCreated;


        /// <summary>
        /// Property <see cref="IDFSCriteria"/>
        /// </summary>
        public IDFSCriteria DfsCriteria
        {
            get { return _dfsCriteria; }

            set
            {
                // Every assignment runs initialize, which dereferences the criterion and its
                // DFSParent, so the value must not be null.
                _dfsCriteria = value;
                initialize();
            }
        }

        /// <summary>
        /// Property IsLast indicates if this is the last there is. If IsLast than the
        /// UND/ODER relation is disabled
        /// </summary>
        public virtual bool IsLast
        {
            get { return _isLast; }
            set { _isLast = value; }
        }

        /// <summary>
        /// raises the event for creating a search control
        /// </summary>
        /// <param name="e"></param>
        protected void onAfterSearchControlCreated(AfterSearchControlCreatedEventArgs e)
        {
            if (AfterSearchControlCreated != null)
            {
                AfterSearchControlCreated(this, e);
            }
        }

        /// <summary>
        /// Selects the criterion's field among the parent's fields, builds brackets and the search
        /// control through RefreshContents, and only then starts writing operator changes back.
        /// </summary>
        protected virtual void initialize()
        {
            iDFSFieldBindingSource.DataSource = _dfsCriteria.DFSParent.DFSFields;
            iDFSFieldBindingSource.Position = iDFSFieldBindingSource.IndexOf(_dfsCriteria.DFSField);
            iDFSFieldBindingSource.Position = iDFSFieldBindingSource.IndexOf(_dfsCriteria.DFSField);
			// Subscribed after the position is set, so selecting the criterion's own field does
			// not trigger the clearing rebuild of refreshControlAppearance(true).
			iDFSFieldBindingSource.CurrentChanged += iDFSFieldBindingSource_CurrentChanged;

            if (_dfsCriteria.DFSOperator != null)
            {
                iDFSOperatorBindingSource.Position = iDFSOperatorBindingSource.IndexOf(_dfsCriteria.DFSOperator);
            }

			// Ends in refreshControlAppearance(false), which keeps the criterion's SearchValue and
			// restores its operator.
			RefreshContents();

            iDFSCriteriaBindingSource.Add(_dfsCriteria);

            // Subscribed only after RefreshContents has reloaded and repositioned the operator
            // list. Otherwise the reload would write its first operator back into the criterion
            // before the stored one could be selected again.
            iDFSOperatorBindingSource.CurrentChanged += iDFSOperatorBindingSource_CurrentChanged;
        }

        protected BindingSource iDFSFieldBindingSource;
        protected ErrorProvider errorProviderLine;
        protected BindingSource iDFSOperatorBindingSource;
        protected BindingSource iDFSCriteriaBindingSource;

        public DFSCriteriaLine()
        {
            InitializeComponent();
            
            // Click handlers are attached on Load rather than here because the overriding label
            // properties return fields that a subclass creates in its own constructor, which runs
            // after this one.
            Load += DFSCriteriaLine_Load;
        }

        void DFSCriteriaLine_Load(object sender, EventArgs e)
        {
            // A null label means the line offers no adding of brackets on that side.
            if (openingBracketsLabel != null)
            {
                openingBracketsLabel.Click += lblOpeningNew_Click;
            }
            if (closingBracketsLabel != null)
            {
                closingBracketsLabel.Click += lblClosingNew_Click;
            }
        }

        private void iDFSOperatorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Writes the selected operator back; a Current that is not an IDFSOperator stores
            // null.
            _dfsCriteria.DFSOperator = iDFSOperatorBindingSource.Current as IDFSOperator;
        }

        private void iDFSFieldBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // A user-chosen field invalidates the old value and operator, so the rebuild clears
            // SearchValue and picks the field's default operator.
            refreshControlAppearance(true);
        }

        /// <summary>
        /// Hook for subclasses to place and size a new search control; it runs before special
        /// properties are applied, so those can still change the bounds.
        /// </summary>
        protected virtual void setControlBounds(Control c)
        {
        }

        /// <summary>
        /// Applies the data type's ControlProperties, which map a property path to a value, to a
        /// new search control, resolving placeholder values first. For a COMBINED field still typed
        /// as string, it works out the real key type and rebuilds the line with it.
        /// </summary>
        private void setSpecialProperties(Control c, IDFSDataType dataType)
        {
            Dictionary<string, string> specialProps = dataType.ControlProperties;
            string listSourceKey = "";
            string additionalParamKey = "";

            // If several keys carry the same placeholder, only the last one seen is treated as
            // that placeholder.
            foreach (KeyValuePair<string, string> specialProp in specialProps)
            {
                if (specialProp.Value.ToLower() == LISTSOURCE.ToLower())
                {
                    listSourceKey = specialProp.Key;
                }
                else if (specialProp.Value.ToLower() == ADDITIONALPARAM.ToLower())
                {
                    additionalParamKey = specialProp.Key;
                }
            }

            object listSource = null;

            if (!String.IsNullOrEmpty(additionalParamKey))
            {
                // The key is removed from the dictionary returned by ControlProperties so the
                // general loop below does not assign the placeholder text itself.
                specialProps.Remove(additionalParamKey);
                setPropertyValue(c, additionalParamKey, _dfsCriteria.DFSField.GetAdditionalParam(), null);
            }
            
            //ListSource first
            if (!String.IsNullOrEmpty(listSourceKey))
            {
                specialProps.Remove(listSourceKey);
                listSource = _dfsCriteria.DFSField.GetListSource();
                // A DataSet with tables is assigned as its first table, while the whole DataSet is
                // still passed on so {Column(n)} values can look up column names; any other
                // non-null source is assigned as it is.
                if (listSource != null && listSource is DataSet && (listSource as DataSet).Tables.Count > 0)
                {
                    setPropertyValue(c, listSourceKey, (listSource as DataSet).Tables[0], listSource);
                }
                else if (listSource != null)
                {
                    setPropertyValue(c, listSourceKey, listSource, listSource);
                }
            }

            // The remaining values arrive as strings and are converted by setPropertyValue to each
            // target property's type.
            foreach (KeyValuePair<string, string> specialProp in specialProps)
            {
                setPropertyValue(c, specialProp.Key, specialProp.Value, listSource);
            }
            // A COMBINED field still typed as string gets its real key type: the single primary
            // key type of the combo's popup business object, or else the type of the first column
            // of the list source's first table.
            if (_dfsCriteria.DFSField.FieldDataType.Name == DfsDataTypeEnum.COMBINED.ToString() &&
                _dfsCriteria.DFSField.FieldDataType.DotNetType == typeof(string))
            {
                if (c is IBOFCombo)
                {
                    Type bot = ((IBOFCombo)c).GetRegisteredPopupForm().BusinessObjectType;
                    BusinessObjectMetaData dac =
                        DatabaseManager.Instance.GetDACByType(bot).BusinessObjectMetaData;
                    // Throws for business objects with zero or several primary keys.
                    if (dac.PrimaryKeys.Count != 1)
                    {
                        throw new Exception("Combined Datatype only works for entities with exactly one primary key");
                    }
                    _dfsCriteria.DFSField.FieldDataType.DotNetType = dac.PrimaryKeys[0].Type;
                }
                else
                {
                    _dfsCriteria.DFSField.FieldDataType.DotNetType = ((DataSet) listSource).Tables[0].Columns[0].DataType;
                }
                // Rebuilds the line with the new type. Once DotNetType is no longer string, the
                // nested call skips this branch, and the control it leaves in actualControl is
                // what the outer call then detects.
                iDFSFieldBindingSource_CurrentChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Sets a property on the control by a dotted path such as Columns[0].Width or
        /// Items["name"].Text, walking one fragment at a time from the control through each
        /// property's value.
        /// </summary>
        private void setPropertyValue(Control c, string propertyName, object propertyValue, object listSource)
        {
            string[] propertyFragments = propertyName.Split('.');
            object o = c;
            for (int i = 0; i < propertyFragments.Length; i++)
            {
                string propFragment = propertyFragments[i];
                PropertyInfo pi = o.GetType().GetProperty(propFragment);
                object[] args = null;
                // For a fragment with an index, o becomes the collection and pi its Item indexer,
                // with a string key when the index is in double quotes and an int otherwise.
                if (propFragment.EndsWith("]"))
                {
                    //Indexer
                    int posOfBracket = propFragment.LastIndexOf("[");
                    string propName = propFragment.Substring(0, posOfBracket);
                    pi = o.GetType().GetProperty(propName);
                    o = pi.GetValue(o, null);
                    // Takes the text inside the brackets: for Items[2] the bracket is at 5, so it
                    // reads 1 character from 6, giving 2.
                    string s = propFragment.Substring(posOfBracket+1, propFragment.Length-posOfBracket-2);
                    if (s.EndsWith("\"") && s.StartsWith("\""))
                    {
                        pi = pi.PropertyType.GetProperty("Item", new[] {typeof (string)});
                        args = new object[] {s.Trim(new char[] {'"'})};
                    }
                    else
                    {
                        pi = pi.PropertyType.GetProperty("Item", new[] {typeof (int)});
                        args = new object[] {Int32.Parse(s)};
                    }
                }
                // Only the last fragment is assigned; earlier ones are read to reach the object
                // that owns it.
                if (i == propertyFragments.Length - 1)
                {
                    //last one, set value
                    object value = null;
                    // A {Column(n)} value needs a DataSet list source, since it reads the column
                    // name from its first table.
                    if (propertyValue.ToString().StartsWith(COLUMNSOURCE) && propertyValue.ToString().EndsWith(")}"))
                    {
                        int index = Int32.Parse(propertyValue.ToString().Substring(COLUMNSOURCE.Length,
                                                                                   propertyValue.ToString().Length -
                                                                                   COLUMNSOURCE.Length - 2));
                        value = ((DataSet)listSource).Tables[0].Columns[index].ColumnName;
                    }
                    else if (pi.PropertyType.IsEnum)
                    {
                        // Enum names are matched without regard to case.
                        value = Enum.Parse(pi.PropertyType, propertyValue.ToString(), true);
                    }
                    else if (propertyValue is IConvertible)
                    {
                        // Converts values such as the string "120" to the property's type, here an
                        // int.
                        value = Convert.ChangeType(propertyValue, pi.PropertyType);
                    }
                    else
                    {
                        value = propertyValue;
                    }
                    // args carries the indexer key when the last fragment is indexed, so the value
                    // goes into that slot of the collection.
                    pi.SetValue(o, value, args);            
                }
                else
                {
                    o = pi.GetValue(o, args);
                }
            }
        }

        /// <summary>
        /// Every datatype has a wrapper class as a structure to allow different datatypes
        /// </summary>
        /// <returns></returns>
        private object getWrapperClass()
        {
            if (_dfsCriteria.DFSField == null)
            {
                return null;
            }

            Type fieldType = _dfsCriteria.DFSField.FieldDataType.DotNetType;
            // Value types are wrapped in Nullable, so an int field binds through
            // WrapperClass<int?> and an empty search value reads back as null rather than 0;
            // reference types such as string are used directly.
            if (fieldType.IsValueType)
            {
                Type t = typeof(Nullable<>);
                fieldType = t.MakeGenericType(new[] { _dfsCriteria.DFSField.FieldDataType.DotNetType });
            }
            Type genType = typeof(WrapperClass<>);
            genType = genType.MakeGenericType(new[] {fieldType});

            // The wrapper reads and writes the criterion itself, so values bound through it land
            // in the criterion's SearchValue.
            return Activator.CreateInstance(genType, new object[] {_dfsCriteria});
        }

        /// <summary>
        /// Property openingBracketsLabel gets the special label for start of opening brackets. If
        /// null than no brackets allowed here
        /// </summary>
        protected virtual IBracketLabel openingBracketsLabel
        {
            // RefreshContents reads this label's position to lay out opening brackets, so a line
            // that gets initialized needs an override that returns a label.
            get { return null; }
        }

        /// <summary>
        /// Property closingBracketsLabel gets the special label at the end of closing brackets. If
        /// null than no brackets allowed here
        /// </summary>
        protected virtual IBracketLabel closingBracketsLabel
        {
            get { return null; }
        }

        /// <summary>
        /// Method getNewBracketLabel creates a new bracket label control. This must be a control because
        /// it is added to the controls
        /// </summary>
        /// <returns></returns>
        protected virtual IBracketLabel getNewBracketLabel()
        {
            // RefreshContents sets Closing, NewBracket, position and the click handler on each
            // label created here.
            return new BracketLabel();
        }

        /// <summary>
        /// Method moveLeftControl makes room for new brackets by moving the left controls
        /// like fields and operands to the right for difference pixels
        /// </summary>
        /// <param name="difference">pixels to move to the right</param>
        protected virtual void moveLeftControls(int difference)
        {
        }

        /// <summary>
        /// Method RefreshContents refreshes all bracket labels
        /// </summary>
        public void RefreshContents()
        {
            // Remembers where the opening brackets end so the field and operator controls can be
            // shifted by the change once labels are added or removed.
            int oldLeftOfRightmostOpeningBracket = _openingBrackets.Count == 0 ? openingBracketsLabel.Right : _openingBrackets[_openingBrackets.Count - 1].Right;
            // Adds labels until the list matches OpeningBracketsCount, each placed _bracketSpacing
            // pixels right of the previous one's Left, starting from the fixed opening label.
            for (int i = _openingBrackets.Count; i < _dfsCriteria.OpeningBracketsCount; i++)
            {
                IBracketLabel lblNew = getNewBracketLabel();
                lblNew.Closing = false;
                lblNew.NewBracket = false;
                // Clicking any existing bracket lowers the count by one, and RefreshContents then
                // drops the last label, not necessarily the one clicked.
                lblNew.Click += bracketOpening_Click;
                int oldLeft = _openingBrackets.Count == 0 ? openingBracketsLabel.Left : _openingBrackets[i - 1].Left;
                lblNew.Top = openingBracketsLabel.Top;
                lblNew.Left = oldLeft + _bracketSpacing;
                this.Controls.Add(lblNew.AsControl);
                _openingBrackets.Add(lblNew);
            }
            int currentCollectionCount = _openingBrackets.Count;
            // Drops labels beyond the criterion's count, taking them from the end; a click changes
            // the count by one, so one pass removes the last label.
            for (int i = _dfsCriteria.OpeningBracketsCount; i < currentCollectionCount; i++)
            {
                this.Controls.Remove(_openingBrackets[i].AsControl);
                _openingBrackets.RemoveAt(_openingBrackets.Count - 1);
            }
            int newLeftOfRightMostOpeningBracket = _openingBrackets.Count == 0 ? openingBracketsLabel.Right : _openingBrackets[_openingBrackets.Count - 1].Right;
            // With equal label widths the shift is 6 px per bracket: a fixed label at Left 33 and
            // Width 9 ends at 42, and two added brackets at Left 39 and 45 end at 54, so the
            // controls move 12 px right.
            int difference = newLeftOfRightMostOpeningBracket - oldLeftOfRightmostOpeningBracket;
            moveLeftControls(difference);

            // Closing labels grow leftward from the fixed closing label, are anchored to the right
            // edge like it and are brought to the front of the z-order.
            for (int i = _closingBrackets.Count; i < _dfsCriteria.ClosingBracketsCount; i++)
            {
                //New Bracket control to add
                IBracketLabel lblNew = getNewBracketLabel();
                lblNew.Closing = true;
                lblNew.NewBracket = false;
                lblNew.Click += bracketClosing_Click;
                int oldLeft = _closingBrackets.Count == 0 ? closingBracketsLabel.Left : _closingBrackets[i - 1].Left;
                lblNew.Top = closingBracketsLabel.Top;
                lblNew.Left = oldLeft - _bracketSpacing;
                this.Controls.Add(lblNew.AsControl);
                lblNew.AsControl.BringToFront();
                lblNew.AsControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                _closingBrackets.Add(lblNew);
            }
            currentCollectionCount = _closingBrackets.Count;
            for (int i = _dfsCriteria.ClosingBracketsCount; i < currentCollectionCount; i++)
            {
                this.Controls.Remove(_closingBrackets[i].AsControl);
                _closingBrackets.RemoveAt(_closingBrackets.Count - 1);
            }

            // The search control is rebuilt last so its bounds can use the closing-bracket
            // positions just laid out.
            refreshControlAppearance(false);
        }

        /// <summary>
        /// Rebuilds the search-value control for the selected field. With somethingChanged true it
        /// clears SearchValue and selects the field's default operator; with false it keeps the
        /// value and restores the criterion's operator.
        /// </summary>
        private void refreshControlAppearance(bool somethingChanged)
        {
            //assign all datasource sources as otherwise no two-way datbinding possible

            //only certain controls and operands are possible
            _dfsCriteria.DFSField = iDFSFieldBindingSource.Current as IDFSField;

            // The old control is removed and disposed on every call, even when no field is
            // selected afterwards.
            if (actualControl != null)
            {
                this.Controls.Remove(actualControl);
                actualControl.Dispose();
                actualControl = null;
            }

            if (iDFSFieldBindingSource.Current == null)
            {
                return;
            }

            iDFSOperatorBindingSource.DataSource = ((IDFSField) iDFSFieldBindingSource.Current).DFSOperators;
            IDFSDataType dataType = null;
            // A list data type wins over an IBOF list data type, which wins over the field's own
            // data type.
            if (_dfsCriteria.DFSField.ListDataType != null)
            {
                dataType = _dfsCriteria.DFSField.ListDataType;
            }
            else if (_dfsCriteria.DFSField.IBOFListDataType != null)
            {
                dataType = _dfsCriteria.DFSField.IBOFListDataType;
            }
            else
            {
                dataType = _dfsCriteria.DFSField.FieldDataType;
            } 

            if (somethingChanged)
            {
                _dfsCriteria.SearchValue = null;
                iDFSOperatorBindingSource.Position =
                    iDFSOperatorBindingSource.IndexOf(((IDFSField) iDFSFieldBindingSource.Current).DefaultOperator);
            }
            else
            {
                iDFSOperatorBindingSource.Position = iDFSOperatorBindingSource.IndexOf(_dfsCriteria.DFSOperator);
            }

            // The control class is looked up by the name held in the data type and is created with
            // its parameterless constructor.
            Type t = DFSFactory.FindType(dataType.ControlClassName);
            Control dynamicSearchingControl = Activator.CreateInstance(t) as Control;
            dynamicSearchingControl.TabIndex = 4;
            object wrapperClass = getWrapperClass();
            if (wrapperClass != null)
            {
                bs = new BindingSource(wrapperClass.GetType(), "");
                errorProviderLine.DataSource = bs;
                bs.Add(wrapperClass);

                Type controlType = t.GetProperty(dataType.DataBoundControlProperty).PropertyType;
                // An empty value is seeded with the default of the data type's DotNetType, for
                // example 0 for int, when the bound control property or that type is a
                // non-nullable primitive, so the control is not bound to null.
                if (_dfsCriteria.SearchValue == null)
                {
                    if (controlType.IsPrimitive && Nullable.GetUnderlyingType(controlType) == null)
                    {
                        _dfsCriteria.SearchValue = Activator.CreateInstance(dataType.DotNetType);
                    }
                    else if (dataType.DotNetType.IsPrimitive && Nullable.GetUnderlyingType(dataType.DotNetType) == null)
                    {
                        _dfsCriteria.SearchValue = Activator.CreateInstance(dataType.DotNetType);
                    }
                }

                // Formatting is enabled and updates go back on every property change, so the
                // criterion's SearchValue follows each edit through the wrapper.
                Binding b = new Binding(dataType.DataBoundControlProperty, bs, "SearchValue", true, DataSourceUpdateMode.OnPropertyChanged);
                
                b.BindingComplete += delegate(object bind, BindingCompleteEventArgs args)
                {
                   args.Cancel = false; 
                };
                dynamicSearchingControl.DataBindings.Add(b);
            }

            
            // Handlers get the control before bounds and special properties are applied, so
            // ControlProperties values win over settings a handler makes on the same properties.
            onAfterSearchControlCreated(new AfterSearchControlCreatedEventArgs(dynamicSearchingControl, _dfsCriteria.DFSField.ValueListName));
            setControlBounds(dynamicSearchingControl);
            dynamicSearchingControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            setSpecialProperties(dynamicSearchingControl, dataType);
            // A nested rebuild from setSpecialProperties has already placed its own control.
            if (actualControl != null)
            {
                dynamicSearchingControl.Dispose();
                return;
            }
            DfsBindingSource.OnFormatControl(dynamicSearchingControl, ((IDFSField)iDFSFieldBindingSource.Current));
            
            this.Controls.Add(dynamicSearchingControl);
            actualControl = dynamicSearchingControl;
        }

        /// <summary>
        /// Left edge of the leftmost closing bracket: the last added closing label, since they are
        /// added leftward, or the fixed closing label when there are none.
        /// </summary>
        protected int leftOfLeftMostBracket
        {
            get
            {
                if (_closingBrackets.Count != 0)
                {
                    return _closingBrackets[_closingBrackets.Count - 1].Left;
                }
                return closingBracketsLabel.Left;
            }
        }

        private void bracketClosing_Click(object sender, EventArgs e)
        {
            // The remove handlers lower a count and the new-bracket handlers raise one;
            // RefreshContents then reconciles the labels and rebuilds the search control while
            // keeping its value.
            _dfsCriteria.ClosingBracketsCount--;
            RefreshContents();
        }

        private void bracketOpening_Click(object sender, EventArgs e)
        {
            _dfsCriteria.OpeningBracketsCount--;
            RefreshContents();
        }

        private void lblOpeningNew_Click(object sender, EventArgs e)
        {
            _dfsCriteria.OpeningBracketsCount++;
            RefreshContents();
        }

        private void lblClosingNew_Click(object sender, EventArgs e)
        {
            _dfsCriteria.ClosingBracketsCount++;
            RefreshContents();
        }

        #region for every datatype there must be a wrapper-class
        /// <summary>
        /// Gives the binding a property of the field's own type T over the criterion's untyped
        /// SearchValue.
        /// </summary>
        private class WrapperClass<T>
        {
            private IDFSCriteria _dfsCriteria;

            public WrapperClass(IDFSCriteria dfsCriteria)
            {
                _dfsCriteria = dfsCriteria;
            }

            public T SearchValue
            {
                get 
                {
                    // An empty value reads as default(T), which is null for the Nullable and
                    // reference types that getWrapperClass uses.
                    if (_dfsCriteria.SearchValue == null)
                    {
                        return default(T);
                    }
                    // A Guid stored as text is parsed when read; any other stored value has to
                    // cast to T directly.
                    if (_dfsCriteria.SearchValue.GetType() == typeof (string))
                    {
                        if (typeof (T) == typeof (Guid) || (typeof(T) == typeof(Nullable<Guid>)))
                        {
                            return (T) (object) new Guid((string) _dfsCriteria.SearchValue);
                        }
                    }
                    return (T)_dfsCriteria.SearchValue; 
                }
                // Stores the value boxed in the criterion without conversion.
                set { _dfsCriteria.SearchValue = value; }
            }
        }
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.iDFSFieldBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProviderLine = new System.Windows.Forms.ErrorProvider(this.components);
            this.iDFSOperatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iDFSCriteriaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.iDFSFieldBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSOperatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSCriteriaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // iDFSFieldBindingSource
            // 
            this.iDFSFieldBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Interfaces.IDFSField);
            // 
            // errorProviderLine
            // 
            this.errorProviderLine.ContainerControl = this;
            // 
            // iDFSOperatorBindingSource
            // 
            this.iDFSOperatorBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Interfaces.IDFSOperator);
            // 
            // iDFSCriteriaBindingSource
            // 
            this.iDFSCriteriaBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Interfaces.IDFSCriteria);
            // 
            // DFSCriteriaLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DFSCriteriaLine";
            this.Size = new System.Drawing.Size(800, 34);
            ((System.ComponentModel.ISupportInitialize)(this.iDFSFieldBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSOperatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSCriteriaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
