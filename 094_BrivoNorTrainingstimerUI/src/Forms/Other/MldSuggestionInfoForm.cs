/*
 * Shows a small borderless popup that stays on top of a parent form, with one label whose text and
 * layout come from resources. The static Instance property creates one form on first use and hands
 * the same form to every later caller. The constructor attaches ToolTipForm_MouseMove to the form
 * and to every control nested inside it. Show records the parent form, and hiding the popup gives
 * focus back to that parent.
 */
#region Using-Direktiven

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
  public class MldSuggestionInfoForm : ToolTipBaseForm 
  {
    #region Member

    #region Statische Member
    /// <summary>
    /// Set on the first read of Instance and then reused, so every caller shares this one popup.
    /// </summary>
    static MldSuggestionInfoForm _instance = null;
    #endregion

    System.ComponentModel.IContainer components = null;
    Form _parentForm = null;
    #endregion

    #region MdlSuggestionInfoForm()
    public MldSuggestionInfoForm()
    {
      InitializeComponent();
      // This must run after InitializeComponent, so that nameLabel1 already exists and gets the
      // handler. Controls added later are not linked.
      linkMouseMove(this);

      //Ereignishandler
      this.MouseMove += new MouseEventHandler(ToolTipForm_MouseMove);
      this.VisibleChanged += new EventHandler(MldSuggestionInfoForm_VisibleChanged);
    }
    #endregion

    #region MldSuggestionInfoForm_VisibleChanged
    /// <summary>
    /// Setzt den Fokus wieder auf die übergeordnete Form, wenn die Form selbst auf Visible = False 
    /// gesetzt wurde.
    /// </summary>
    void MldSuggestionInfoForm_VisibleChanged(object sender, EventArgs e)
    {
      // _parentForm is only set in Show, so Show must be called before the form is first hidden.
      if(!this.Visible)
        _parentForm.Focus();
    }
    #endregion

    #region linkMouseMove
    /// <summary>
    /// Verknüpft alle Controls eines Controls, so wird das übergebene Control und alle
    /// darin enthaltenen Controls mit dem MouseMove-Ereignis der ToolTipForm verknüpft.
    /// Danach kann die Form dann den Focus des benutzers übernehmen.
    /// </summary>
    void linkMouseMove(Control c)
    {
      foreach (Control item in c.Controls)
      {
        item.MouseMove += new MouseEventHandler(ToolTipForm_MouseMove);
        // The recursion goes down to every level of nested controls, not only direct children.
        linkMouseMove(item);
      }
    }


    #endregion

    #region Instanz
    public static MldSuggestionInfoForm Instance
    {
      get
      {
        if (_instance == null) _instance = new MldSuggestionInfoForm();
        return _instance;
      }
    }
    #endregion

    #region Show
    public void Show(Form parentForm, Point p)
    {
      if (parentForm == null) throw new ArgumentNullException("parentForm must not be null");
      // The parent is stored before showing, so the hide handler has a form to refocus.
      _parentForm = parentForm;
      TopMost = true;
      base.Show(parentForm, p);

      this.Refresh();
    }
    #endregion

    #region InitializeComponent
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MldSuggestionInfoForm));
      this.nameLabel1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // nameLabel1
      // 
      resources.ApplyResources(this.nameLabel1, "nameLabel1");
      this.nameLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.nameLabel1.Name = "nameLabel1";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.Controls.Add(this.nameLabel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "MldSuggestionInfoForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.TransparencyKey = System.Drawing.Color.Fuchsia;
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Label nameLabel1;

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion


  } 

}
