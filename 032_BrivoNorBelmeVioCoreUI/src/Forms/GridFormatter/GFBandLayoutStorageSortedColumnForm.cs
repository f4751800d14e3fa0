/*
 * Edits one sorted-column entity: sort direction, grouping, a read-only sequence number and the
 * chosen column.
 */
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
    [SingeltonForm]
    public partial class GFBandLayoutStorageSortedColumnForm : CoreBelmeVioEditBaseForm
    {
        public GFBandLayoutStorageSortedColumnForm()
        {
            // Builds the bound controls; the column list comes from the entity's
            // AvailableGFColumnLstObj.
            InitializeComponent();
        }
    }
}
