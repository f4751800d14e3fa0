/*
 * Form that edits a data-type control property's name, title and value through text boxes bound to
 * one entity binding source.
 */
using System.Windows.Forms;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    [SingeltonForm]
    public partial class MetaDataDataTypeControlPropertyForm : ThemiSysBaseForm
    {
        public MetaDataDataTypeControlPropertyForm()
        {
            // Builds the controls and data bindings, so none exist before this call returns.
            InitializeComponent();
        }        
    }
}
