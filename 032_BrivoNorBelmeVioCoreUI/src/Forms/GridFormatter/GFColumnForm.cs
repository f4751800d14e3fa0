/*
 * Edit form that builds its designer controls, then passes its entity binding source to the base
 * form.
 */
namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter {
    public partial class GFColumnForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm {

        public GFColumnForm() {
            InitializeComponent();
            // Runs after InitializeComponent, which creates this binding source; any earlier, the
            // field would still be null.
            this.addToBindings("GFColumnEntityBindingSource", gFColumnEntityBindingSource);
        }
    }
}
