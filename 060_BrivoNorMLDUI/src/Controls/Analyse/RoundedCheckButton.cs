using System;
using System.ComponentModel;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace BrivoNor.MLD.UI.Controls.Analyse
{
  /// <summary>
  /// A rounded UltraButton that is added the looking of a CheckBox att 10th pixel horisontally.
  /// </summary>
  public class RoundedCheckButton : UltraButton
  {
    /// <summary>
    /// Toggled by every click before Click handlers run, so handlers see the new state.
    /// </summary>
    private bool _isChecked = false;
    #region override Text

    /// <summary>
    /// Translation override
    /// </summary>
    public override string Text
    {
      get { return base.Text; }
      // Whatever is assigned is run through translation, so reading Text returns the translated
      // string, not the key.
      set { base.Text = LocalizationManager.Instance.Translate(value); }
    }

    #endregion

    public RoundedCheckButton()
    {
      InitializeComponent();
      this.DrawFilter = new RoundedButtonDrawFilter();
    }

    public bool IsChecked
    {
      get { return _isChecked; }
      set
      {
        this._isChecked = value;
        Invalidate();
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // The check box is drawn after the base paint so it sits on top of the button face, at a
      // fixed point 10,5 whatever the button size.
      if (_isChecked)
        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(10, 5), System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
      else
        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(10, 5), System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
    }

    protected override void OnClick(EventArgs e)
    {
      IsChecked = !IsChecked;
      base.OnClick(e);
    }

 #region Component Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) 
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // RoundedCheckButton
      // 
      this.Size = new System.Drawing.Size(137, 29);
      this.ResumeLayout(false);
    }
    #endregion //Component Designer generated code
 
 
  }
}
