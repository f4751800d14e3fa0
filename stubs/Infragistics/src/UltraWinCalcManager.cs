// Stand-in for Infragistics.Win.UltraWinCalcManager (calc manager and formula builder): the calc
// manager is a plain component; the formula builder is a dialog in which the formula is typed.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component { }
}

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
    /// <summary>Edits the formula of a column in a text box.</summary>
    public class FormulaBuilderDialog : Form
    {
        private readonly TextBox formulaBox = new TextBox { Dock = DockStyle.Top, Multiline = true, Height = 80 };
        public FormulaBuilderDialog(UltraGridColumn column, bool showCancel)
        {
            Text = column.Header.Caption ?? column.Key;
            formulaBox.Text = column.Formula ?? "";
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(formulaBox);
            Controls.Add(ok);
            AcceptButton = ok;
            if (showCancel) { var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom }; Controls.Add(cancel); CancelButton = cancel; }
            ClientSize = new System.Drawing.Size(360, 140);
        }
        public string Formula { get { return formulaBox.Text; } }
    }
}
