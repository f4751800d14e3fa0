/*
 * Shows one metadata input row: for a value record, it picks an input control type from the
 * field's list type, its IBOF list type or its plain data type, and creates that control by
 * reflection through MdFactory. The control's bound property is tied to a typed wrapper around the
 * record's Value. Assigning DocumentMetaDataValueEntity runs RefreshControl, which creates a new
 * control only when the field differs from the one recorded in MetaDataEntity; otherwise it
 * rebinds the existing control to a fresh wrapper. Control settings combine the data type's
 * defaults with per-field entries, and placeholder values are resolved to the list source, an
 * additional parameter or a column name. Control assemblies are registered with MdFactory once, in
 * the static constructor, and only if a database environment exists at that point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Interfaces;
using BrivoNor.Datenbank;


namespace BrivoNor.ThemiSys.UI.Controls.MetaData
{
    /// <summary>
    /// Eine Zeile zur Eingabe eines Meta-Daten Feldes.
    /// </summary>
    public class MdLineBaseControl : UserControl
    {
        /// <summary>
        /// Die Liste der Datensätze für das Steuerlement
        /// </summary>
        public const string LISTSOURCE = "{ListSource}";
        /// <summary>
        /// Die Spalte der Datensätze für das Steuerlement
        /// </summary>
        public const string COLUMNSOURCE = "{Column(";
        /// <summary>
        /// Erlaubt einen Parameter in der Liste der Datensätze für das Steuerlement
        /// </summary>
        public const string ADDITIONALPARAM = "{AdditionalParam}";
        /// <summary>
        /// handelt es sich um das letzte Steuerelement in der Liste der Metadaten?
        /// </summary>
        private bool _isLast;
        /// <summary>
        /// Das Metadaten Feld
        /// </summary>
        private MetaDataEntity _metaDataEntity;
        /// <summary>
        /// das Datenobjekt, das an die Steuerelemente gebunden wird
        /// </summary>
        private DocumentMetaDataValueEntity _documentMetaDataValueEntity;
        /// <summary>
        /// Binding source typed to the wrapper class. It is recreated along with each new input
        /// control and refilled with a fresh wrapper on every refresh.
        /// </summary>
        private BindingSource bs;
        /// <summary>
        /// The input control currently shown in genericControlContainer, which is replaced and
        /// disposed when the field changes.
        /// </summary>
        private Control _actualControl;
        private IContainer components;
        /// <summary>
        /// Holds at most the one record of this row, and RefreshControl reads that record as
        /// Current.
        /// </summary>
        public BindingSource documentMetaDataValueBindingSource;
        private ErrorProvider lineErrorProvider;
        private bool _showHeaderLine = true;


        /// <summary>
        /// soll der Gruppen Header angezeigt werden, wenn Meta-Felder in Gruppen zusammengefasst
        /// angezeigt werden. z.B wenn in einer vertikalen Darstellung mehrere Felder hintereinander
        /// angezeigt werden, dann ist der Haeader-Text in erstem eingeblendet und in den Folgenden nicht
        /// </summary>
        public virtual bool ShowHeaderLine
        {
            get { return _showHeaderLine; }
            set { _showHeaderLine = value; }
        }

        /// <summary>
        /// das Datenobjekt, das auch an das Steuerelement gebunden wird
        /// </summary>
        public DocumentMetaDataValueEntity DocumentMetaDataValueEntity
        {
            get
            {
                return _documentMetaDataValueEntity;
            }
            set
            {
                // Reassigning the same record returns early, so RefreshUI can set it again on
                // reused lines without a rebuild.
                if (_documentMetaDataValueEntity == value)
                {
                    //nichts ändert sich
                    return;
                }
                _documentMetaDataValueEntity = value;
                // The source is emptied before the new record is added, so Current is always the
                // record just assigned, or null.
                documentMetaDataValueBindingSource.Clear();
                if (_documentMetaDataValueEntity != null)
                {
                    documentMetaDataValueBindingSource.Add(_documentMetaDataValueEntity);
                }
                RefreshControl();
            }
        }

        /// <summary>
        /// das Datenobjekt, das auch an das Steuerelement gebunden wird
        /// </summary>
        protected DocumentMetaDataValueEntity DocumentMetaDataValue
        {
            get
            {
                // Current is null when no record is bound.
                DocumentMetaDataValueEntity documentMetaDataValue = documentMetaDataValueBindingSource.Current as DocumentMetaDataValueEntity;
                return documentMetaDataValue;
            }
        }

        /// <summary>
        /// Erstellt einen WrapperClass, weil die Eigenschaft Value einen generischen Datentyp routet,
        /// um Fehlerhafte Typcasts als Exception zu vermeiden. Wenn wir also einen Typfehler irgendwo machen,
        /// wollen wir das so früh als möglich entdecken.
        /// Allerdings soll auch der Nutzer auf die originalen Daten des Meta-Data Objektes zugreifen können.
        /// </summary>
        private object getWrapperClass()
        {
            if (this.DocumentMetaDataValue == null || this.DocumentMetaDataValue.MetaDataObj == null)
            {
                return null;
            }
            Type dataType;
            // Value types are widened to their nullable form; for example, an int field gets
            // WrapperClass<int?>, so a missing value reads as null, while string stays string.
            dataType = this.DocumentMetaDataValue.MetaDataObj.FieldDataType.DotNetType;
            if (this.DocumentMetaDataValue.MetaDataObj.FieldDataType.DotNetType.IsValueType)
            {
                Type t = typeof(Nullable<>);
                dataType = t.MakeGenericType(new Type[] { this.DocumentMetaDataValue.MetaDataObj.FieldDataType.DotNetType });
            }
            Type bindingTempType = typeof(WrapperClass<>);
            Type bindingType = bindingTempType.MakeGenericType(new Type[] { dataType });
            // The wrapper constructor takes the record, so the wrapper reads and writes that
            // record's Value directly.
            return Activator.CreateInstance(bindingType, new object[] { this.DocumentMetaDataValue });
        }
        /// <summary>
        /// Darstellung des passenden Eingabesteuerelements mit dem passenden Datenobjektwrapper im gewünschten Datenfeld.
        /// </summary>
        private void RefreshControl()
        {
            // With no record bound, the row keeps whatever it currently shows.
            if(this.documentMetaDataValueBindingSource.Current == null)
            {
                return;
            }
            DocumentMetaDataValueEntity documentMetaDataValue = (this.documentMetaDataValueBindingSource.Current as DocumentMetaDataValueEntity);
            IMdDataType mbDataType = null;
            // Precedence is ListDataType first, then IBOFListDataType, then FieldDataType, and the
            // first one that is set decides the control class.
            if (documentMetaDataValue.MetaDataObj.ListDataType != null)
            {
                mbDataType = documentMetaDataValue.MetaDataObj.ListDataType;
            }
            else if (documentMetaDataValue.MetaDataObj.IBOFListDataType != null)
            {
                mbDataType = documentMetaDataValue.MetaDataObj.IBOFListDataType;
            }
            else
            {
                mbDataType = documentMetaDataValue.MetaDataObj.FieldDataType;
            }
            // A new wrapper is built on every refresh, so even a reused control ends up bound to
            // the new record.
            object wrapperClass = getWrapperClass();
            // MetaDataEntity is only assigned at the end of this method, so a new control is built
            // on the first call and whenever the field changes. A new record for the same field
            // keeps the existing control.
            if (this.MetaDataEntity != documentMetaDataValue.MetaDataObj)
            {
                Type tycoType = MdFactory.FindType(mbDataType.ControlClassName);
                // Activator needs a public parameterless constructor on the resolved type, and the
                // "as" cast yields null if the type is not a Control.
                Control erg = Activator.CreateInstance(tycoType) as Control;
                if (wrapperClass != null)
                {
                    // Typing the source with the wrapper type allows the binding below to resolve
                    // "Value" before any wrapper item is added.
                    this.bs = new BindingSource(wrapperClass.GetType(), "");
                    // Errors are now read from the wrapper source, replacing the record source set
                    // in InitializeComponent.
                    this.lineErrorProvider.DataSource = bs;
                    Type propType = tycoType.GetProperty(mbDataType.DataBoundControlProperty).PropertyType;
                    // A null value is seeded with a default when either the control property or
                    // the field's .NET type is a non-nullable primitive. String gets "", and any
                    // other type gets the value from Activator, for example 0 for int.
                    if (this.DocumentMetaDataValueEntity.Value == null)
                    {
                        if ((propType.IsPrimitive && Nullable.GetUnderlyingType(propType) == null) || (mbDataType.DotNetType.IsPrimitive && Nullable.GetUnderlyingType(mbDataType.DotNetType) == null))
                        {
                            this.DocumentMetaDataValueEntity.Value = mbDataType.DotNetType == typeof(string) ? string.Empty : Activator.CreateInstance(mbDataType.DotNetType);
                        }
                    }
                    // Formatting is on, and DataSourceUpdateMode.OnPropertyChanged writes every
                    // change of the control property back to the wrapper at once, not only on
                    // validation.
                    Binding binding = new Binding(mbDataType.DataBoundControlProperty, bs, "Value", true, DataSourceUpdateMode.OnPropertyChanged);

                    binding.BindingComplete += delegate(object bind, BindingCompleteEventArgs args)
                    {

                        // Every completion, including a failed parse or format, is left
                        // uncancelled.
                        args.Cancel = false;
                    };
                    erg.DataBindings.Add(binding);
                }
                // This hook lets subclasses position or size the control before it is anchored and
                // added.
                setControlBounds(erg);
                erg.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                // The previous control is removed and disposed only after its replacement is fully
                // built.
                if (_actualControl != null)
                {
                    genericControlContainer.Controls.Remove(_actualControl);
                    _actualControl.Dispose();
                }
                _actualControl = erg;
            }
            // The source is refilled with the current wrapper on every path, which moves a reused
            // control onto the new record.
            bs.Clear();
            bs.Add(wrapperClass);
            // Bottom edges are compared around setSpecialProperties. For example, a bottom of 25
            // that becomes 80 grows the row by 55; the row only grows and never shrinks here.
            int oldBottom = _actualControl.Top + _actualControl.Height;
            setSpecialProperties(_actualControl, mbDataType);
            int newBottom = _actualControl.Top + _actualControl.Height;
            if (newBottom > oldBottom)
            {
                //Falls sich die Höhe des Kontrolls durch die Einstellungen aus der DB ändert, dann paßt sich dieses Steuerelement an
                Height = Height + newBottom - oldBottom;
            }
            // The control is added after its properties are set, so the container lays it out with
            // its final size.
            genericControlContainer.Controls.Add(_actualControl);
            // Recording the field here marks the control as built for it and lets MdBaseControl
            // find this row.
            MetaDataEntity = documentMetaDataValue.MetaDataObj;
        }

        /// <summary>
        /// gesonderte Eigenschaften vor dem Binden setzen. z.B. Listeneintrag.
        /// </summary>
        private void setSpecialProperties(Control c, IMdDataType dataType)
        {
            
            Dictionary<string, string> controlProperties = dataType.ControlProperties;
            foreach (MetaDataControlPropertyEntity mdcontrolProp in DocumentMetaDataValueEntity.MetaDataObj.MetaDataControlPropertyLstObj)
            {
                // Per-field entries overwrite defaults with the same property name.
                controlProperties[mdcontrolProp.PropertyName] = mdcontrolProp.PropertyValue;
            }

            string listSourceProperty = "";
            string additionalParamProp = "";
            // Placeholders are matched case-insensitively. If several properties carry the same
            // placeholder, the last one enumerated is used.
            foreach (KeyValuePair<string, string> kv in controlProperties)
            {
                if (kv.Value.ToLower() == LISTSOURCE.ToLower())
                {
                    listSourceProperty = kv.Key;
                }
                else if (kv.Value.ToLower() == ADDITIONALPARAM.ToLower())
                {
                    additionalParamProp = kv.Key;
                }
            }
            // Placeholder entries are removed so that the final loop does not assign their literal
            // text to the control.
            if (!string.IsNullOrEmpty(additionalParamProp))
            {
                controlProperties.Remove(additionalParamProp);
                setPropertyValue(c, additionalParamProp, DocumentMetaDataValueEntity.MetaDataObj.GetAdditionalParam(), null);
            }
            object listSource = null;
            if (!string.IsNullOrEmpty(listSourceProperty))
            {
                controlProperties.Remove(listSourceProperty);
                listSource = DocumentMetaDataValueEntity.MetaDataObj.GetListSource();
                // A DataSet with tables contributes its first table. Any other non-null source is
                // assigned as is, and a null source leaves the property unset.
                if (listSource != null && listSource is DataSet && (listSource as DataSet).Tables.Count > 0)
                {
                    setPropertyValue(c, listSourceProperty, (listSource as DataSet).Tables[0], listSource);
                }
                else if (listSource != null)
                {
                    setPropertyValue(c, listSourceProperty, listSource, listSource);
                }
            }
            // The remaining properties are set after the list source, so a column placeholder
            // among them can refer to the list source's first table.
            foreach (KeyValuePair<string, string> kv in controlProperties)
            {
                setPropertyValue(c, kv.Key, kv.Value, listSource);
            }
        }
        /// <summary>
        /// Setze eine Eigenschaft des Steuerellements. Kann auch auf hierarchische Eigenschaften reagieren
        /// z.B. MonthCalendar1.BackColor.R = 255; setzt die Rotkomponente der MonthCalendar1.BackColor Eigenschaft
        /// </summary>
        private void setPropertyValue(Control c, string propertyName, object propertyValue, object listSource)
        {
            // The name is a dotted path in which each segment may end in an indexer, such as
            // Columns["Name"] or Items[2].
            string[] propHier = propertyName.Split('.');
            object currentParent = c;
            for (int i = 0; i < propHier.Length; i++)
            {
                string propName = propHier[i];
                PropertyInfo propVal = currentParent.GetType().GetProperty(propName);
                object[] propValIndex = null;
                if (propName.EndsWith("]"))
                {
                    // For Items[2], the collection behind Items becomes currentParent and propVal
                    // becomes its int indexer "Item" with argument 2. A quoted index such as
                    // Columns["Name"] selects the string indexer with "Name".
                    int p = propName.LastIndexOf("[");
                    string onlyPropName = propName.Substring(0, p);
                    propVal = currentParent.GetType().GetProperty(onlyPropName);
                    currentParent = propVal.GetValue(currentParent, null);
                    // The length drops the opening bracket and the closing one: "Items[2]" has
                    // length 8 and p is 5, giving Substring(6, 1), which is "2".
                    string index = propName.Substring(p + 1, propName.Length - p-2);
                    if (index.EndsWith("\"") && index.StartsWith("\""))
                    {
                        propVal = propVal.PropertyType.GetProperty("Item", new Type[] { typeof(string) });
                        propValIndex = new object[] { index.Trim('"') };
                    }
                    else
                    {
                        propVal = propVal.PropertyType.GetProperty("Item", new Type[] { typeof(int) });
                        propValIndex = new object[] { int.Parse(index) };
                    }
                }
                // Only the last segment receives the value, and each earlier segment descends one
                // level.
                if (i == propHier.Length - 1)
                {
                    object val = null;
                    // "{Column(1)}" has length 11 and COLUMNSOURCE has length 8, so Substring(8,
                    // 1) yields "1", and the value becomes the name of column 1 in the list
                    // source's first table. This branch requires the list source to be a DataSet.
                    if (propertyValue.ToString().StartsWith(COLUMNSOURCE) && propertyValue.ToString().EndsWith(")}"))
                    {
                        int index = int.Parse(
                            propertyValue.ToString().Substring(COLUMNSOURCE.Length, propertyValue.ToString().Length - COLUMNSOURCE.Length - 2));
                        val = ((DataSet)listSource).Tables[0].Columns[index].ColumnName;
                    }
                    else if (propVal.PropertyType.IsEnum)
                    {
                        // Enum names are parsed case-insensitively, so "fill" sets DockStyle.Fill.
                        val = Enum.Parse(propVal.PropertyType, propertyValue.ToString(), true);
                    }
                    else if (propertyValue is IConvertible)
                    {
                        // Text from the property settings is converted to the property's type with
                        // the record's format provider; for example, "12" becomes 12 for an int
                        // property.
                        val = Convert.ChangeType(propertyValue, propVal.PropertyType, DocumentMetaDataValueEntity.DefaultFormatProvider);
                    }
                    else
                    {
                        // Values that are not IConvertible, such as a DataTable list source, are
                        // assigned as they are.
                        val = propertyValue;
                    }
                    propVal.SetValue(currentParent, val,propValIndex);
                }
                else
                {
                    // Descending passes propValIndex, so an indexed segment returns the addressed
                    // element rather than the whole collection.
                    currentParent = propVal.GetValue(currentParent, propValIndex);
                }
            }

        }
        /// <summary>
        /// nach Belieben kann hier die Position/Groeße des Kontrolls
        /// beeinflusst werden.
        /// </summary>
        protected virtual void setControlBounds(Control c)
        {

        }

        /// <summary>
        /// hier wird das erzeugte Steuerelement reingelegt
        /// </summary>
        protected virtual Control genericControlContainer
        {
            // By default, the row itself holds the input control, and subclasses may return a
            // nested container instead.
            get { return this; }
        }
        public MdLineBaseControl()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// A static constructor runs once per application domain, so the check for a database
        /// environment happens only once, when the type is first used. If no environment exists at
        /// that moment, nothing is registered here.
        /// </summary>
        static MdLineBaseControl()
        {
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                //Vor Nutzung der folgenden Methoden muss die Datenbank schon verbunden sein
                MdFactory.RegisterAssembly(typeof(TextBox).Assembly);
                MdFactory.RegisterAssembly(typeof(Win.IBOFListControls.IBOFCombo).Assembly);
                MdFactory.RegisterAssembly(typeof(BrivoNor.DynamicFilterSearch.InfragisticsUI.DfsComboInfragistics).Assembly);
                MdFactory.RegisterAssembly(typeof(DynamicFilterSearch.UI.DFSGraphicalCheckboxEx).Assembly);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Here the error provider starts out on the record source, and RefreshControl later points
        /// it at the wrapper source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.documentMetaDataValueBindingSource = new BindingSource(this.components);
            this.lineErrorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.documentMetaDataValueBindingSource)).BeginInit();
            ((ISupportInitialize)(this.lineErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lineErrorProvider
            // 
            this.lineErrorProvider.ContainerControl = this;
            this.lineErrorProvider.DataSource = this.documentMetaDataValueBindingSource;
            // 
            // MdLineBaseControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MdLineBaseControl";
            this.Size = new Size(679, 30);
            ((ISupportInitialize)(this.documentMetaDataValueBindingSource)).EndInit();
            ((ISupportInitialize)(this.lineErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// die Steuerelemente müssen an ein Objekt vom Datentyp der Meta-Daten gebunden werden.
        /// Dieses Objekt wird ueber diese Klasse implementiert
        /// </summary>
        private class WrapperClass<T>
        {
            /// <summary>
            /// Only the record is stored, so every read and write of Value goes straight to that
            /// record.
            /// </summary>
            private DocumentMetaDataValueEntity _documentMetaDataValueEntity;
            public WrapperClass(DocumentMetaDataValueEntity documentMetaDataValueEntity)
            {
                this._documentMetaDataValueEntity = documentMetaDataValueEntity;
            }
            public T Value
            {
                get
                {
                    // For a null value, default(T) is null in every case, because getWrapperClass
                    // makes T nullable for value types.
                    if(this._documentMetaDataValueEntity.Value == null)
                    {
                        //Entweder ist das ein Wert-Type oder eine Referenz.
                        //mit default(T) wird in beiden Fällen null zurück kommen.
                        return default(T);
                    }
                    // A string stored for a Guid field is parsed into a Guid on read. Any other
                    // mismatch between the stored type and T throws InvalidCastException at the
                    // cast below.
                    if(this._documentMetaDataValueEntity.Value.GetType() == typeof(string))
                    {
                        if(typeof(T) == typeof(Guid) || typeof(T) == typeof(Guid?))
                        {
                            return (T)(object)new Guid((string)this._documentMetaDataValueEntity.Value);
                        }
                    }
                    return (T)this._documentMetaDataValueEntity.Value;
                }
                set
                {
                    // The typed value is written back boxed, so a Guid edited through the control
                    // is stored as a Guid, not as a string.
                    this._documentMetaDataValueEntity.Value = value;
                }
            }
        }
        /// <summary>
        /// Set by RefreshControl once the input control has been built, and used by MdBaseControl
        /// to find the row for a field.
        /// </summary>
        public MetaDataEntity MetaDataEntity
        {
            get
            {
                return _metaDataEntity;
            }
            set
            {
                _metaDataEntity = value;
            }
        }

        /// <summary>
        /// Set by MdBaseControl on the final row of the stack, and only stored here.
        /// </summary>
        public bool IsLast
        {
            get
            {
                return _isLast;
            }
            set
            {
                _isLast = value;
            }
        }

    }
}
