namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter {
    public partial class GFBandForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm {

        /// <summary>
        /// One band of a grid format: its name.
        /// </summary>
        public GFBandForm() {
            InitializeComponent();
            // Registers the designer's binding source with the base form by name.
            this.addToBindings("GFBandEntityBindingSource", gFBandEntityBindingSource);
        }
    }
}
