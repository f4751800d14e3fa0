/*
 * Shows a MetaDataValueList entity in read-only bound text boxes and combos beside the base form's
 * grid.
 */
namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms {
    [BrivoNor.UIFramework.Attributes.SingeltonForm]
    public partial class MetaDataValueListForm : ThemiSysBaseForm {
        public MetaDataValueListForm() {
            // Creates and binds the editor controls defined in the designer half of this class.
            InitializeComponent();
        }
    }
}
