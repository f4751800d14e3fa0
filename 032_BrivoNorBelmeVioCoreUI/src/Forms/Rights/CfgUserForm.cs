/*
 * Edits user entities on an edit base form: the constructor hands both designer binding sources to
 * addToBindings, deletion refuses the signed-in user, and the reset button applies a password from
 * a ResetPassword dialog to the current entity.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControlsInfragistics;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
  [SingeltonForm()]
  public partial class CfgUserForm : CoreBelmeVioEditBaseForm
  {
    

    #region Constructor

    public CfgUserForm()
      : base()
    {
      InitializeComponent();
      // Must follow InitializeComponent, which creates both binding sources.
      this.addToBindings("CfgUserEntityBindingSource", CfgUserEntityBindingSource);
      this.addToBindings("coreCfgUserGroupLstObjBindingSource", coreCfgUserGroupLstObjBindingSource);
    }

    #endregion Constructor


    #region public Methods

    public override void DeleteCurrent()
    {
      // A null current row skips this check and goes straight to base deletion.
      if (CfgUserEntityBindingSource.Current != null && (CfgUserEntityBindingSource.Current as CfgUserEntity) ==
           UIFramework.FormManager.Instance.UserRightsManager.CurrentUser)
      {
        MessageBox.Show("Sie dürfen sich nicht selber löschen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        base.DeleteCurrent();
      }
    }

    #endregion

    private void resetPasswordButton_Click(object sender, EventArgs e)
    {
      // The using statement covers the whole while loop, so the dialog is disposed once the loop
      // ends.
      using (ResetPassword rp = new ResetPassword())

      while (rp.ShowDialog() == DialogResult.OK)
      {
        // A SecurityException reopens the dialog for another try; success or any other exception
        // ends the loop.
        try
        {
          (this.CfgUserEntityBindingSource.Current as CfgUserEntity).SetNewPasswort(((CfgUserEntity)CfgUserEntityBindingSource.Current).Password, rp.NewPassword);
          break;
        }
        catch (System.Security.SecurityException exp)
        {
          MessageBox.Show(exp.Message, "Achtung!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception exp)
        {
          MessageBox.Show(exp.Message, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        }
      }
    }
  }
}
