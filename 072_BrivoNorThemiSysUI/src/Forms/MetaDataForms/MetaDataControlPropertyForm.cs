/*
 * Form showing a control property's name, title and value, bound to a
 * MetaDataControlPropertyEntity; name and value are read-only.
 */
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    [SingeltonForm]
    public partial class MetaDataControlPropertyForm : ThemiSysBaseForm
    {
        public MetaDataControlPropertyForm()
        {
            // Builds the edit fields and binds them to the entity's binding source.
            InitializeComponent();
        }
    }
}
