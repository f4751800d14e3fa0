/*
 * Extends the base user form with a supervisor checkbox, registers the user binding source by
 * name, then loads every user from the DAC into it.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.UI.Forms.BelmeVioCoreForms
{
    using System.Windows.Forms;

    public partial class CfgUserForm : BelmeVioCore.UI.Forms.Rights.CfgUserForm
    {
        public CfgUserForm()
        {

            InitializeComponent();

            addToBindings( "CfgUserEntityBindingSource", this.CfgUserEntityBindingSource );
            CfgUserEntityBindingSource.DataSource = CfgUserDAC.FindAllStatic();
        }
    }
}
