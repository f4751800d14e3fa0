/*
 * Edit form whose designer half binds group and table-definition combos and four rights checkboxes
 * to one entity.
 */
namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    [BrivoNor.UIFramework.Attributes.SingeltonForm]
    public partial class CfgGroupTableDefinitionForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        public CfgGroupTableDefinitionForm()
        {
            InitializeComponent();
        }
    }
}
