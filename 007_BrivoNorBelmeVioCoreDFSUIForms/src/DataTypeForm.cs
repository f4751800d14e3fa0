/*
 * Builds the designer layout for viewing DataTypeEntity records, then hands each of its three
 * binding sources to the base form's addToBindings under its field name. The operator and
 * control-property sources are child lists of the entity source, so they follow its current
 * record.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    [SingeltonFormAttribute]
    public partial class DataTypeForm : CoreBelmeVioEditBaseForm
    {
        #region Constructor
        /// <summary>
        /// Constructor of Form
        /// </summary>
        public DataTypeForm()
        {
            // This must run first, because it creates the binding sources registered below; before
            // this call those fields are still null.
            InitializeComponent();

            // add bindingsources
            this.addToBindings("dfsDataTypeEntityBindingSource", dfsDataTypeEntityBindingSource);
            this.addToBindings("dfsAllowedOperatorForDatatypeLstObjBindingSource",
                dfsAllowedOperatorForDatatypeLstObjBindingSource);
            this.addToBindings("dfsControlPropertyLstObjBindingSource",
                dfsControlPropertyLstObjBindingSource);
        }

        #endregion
    }
}
