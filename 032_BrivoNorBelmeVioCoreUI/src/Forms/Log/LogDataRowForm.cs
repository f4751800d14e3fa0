/*
 * Displays one log data row read-only: the designer binds text boxes to a LogDataRowEntity binding
 * source, and the constructor hands that source to addToBindings and fills the field grid.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Windows.Forms;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.BelmeVioCore.UI.Forms.Log
{
    [SingeltonForm]
    public partial class LogDataRowForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        public LogDataRowForm()
        {
            InitializeComponent();
            this.addToBindings("logDataRowEntityBindingSource", this.logDataRowEntityBindingSource);
            // The designer leaves this DataSource null; the child source lists LogDataFieldLstObj
            // of the parent source's current row.
            this.logDataFieldBelmeVioUltraGrid.DataSource = this.logDataFieldLstObjBindingSource;

        }
    }
}
