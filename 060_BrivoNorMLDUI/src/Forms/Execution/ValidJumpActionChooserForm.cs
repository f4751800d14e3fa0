/*
 * A chooser form for executed jump actions that puts a graph container on the inherited tab page
 * and fills it from the selected action's serialized result curves. The graph loader turns the
 * curve bytes into series, adds four markers and hands the config to the container. The
 * container's export button writes the same curves to a semicolon-separated file with one row per
 * curve, and then offers to open that file. The export handler is attached in the constructor,
 * after the container exists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.DataGraph;
using System.IO;
using BrivoNor.MLD.BusinessObjects.Custom;
using System.Diagnostics;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.UIFramework;
namespace BrivoNor.MLD.UI.Forms.Execution
{
	/// <summary>
	/// Displays the curves of an executed jump action in a larger graph control and adds an export feature, which allows to save the data to a CSV file.
	/// </summary>
	public class ValidJumpActionChooserForm : ValidActionChooserForm
	{
    private MldGraphContainerControl mldGraphContainerControl2;
    private MldGraphContainerControl mldGraphContainerControl1;
    private System.ComponentModel.IContainer components = null;

		public ValidJumpActionChooserForm()
		{
			InitializeComponent();
      // The export handler can only be attached here, after InitializeComponent has created
      // mldGraphContainerControl1, or the field would still be null.
      this.mldGraphContainerControl1.exportUltraButton.Click += new EventHandler( this.exportUltraButton_Click );
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ValidJumpActionChooserForm ) );
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      this.mldGraphContainerControl2 = new MldGraphContainerControl();
      this.mldGraphContainerControl1 = new MldGraphContainerControl();
      this.ultraTabPageControl1.SuspendLayout();
      this.headerPanel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize) ( this.headerPictureBox ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.mainBelmeVioUltraGrid ) ).BeginInit();
      this.captionPanel.SuspendLayout();
      this.toolBarPanel.SuspendLayout();
      this.mainSplitContainer.Panel1.SuspendLayout();
      this.mainSplitContainer.SuspendLayout();
      this.editPanel.SuspendLayout();
      this.mainPanel.SuspendLayout();
      this.buttonPanel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize) ( this.cfgFormMappingEntityBindingSource ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.mainErrorProvider ) ).BeginInit();
      this.SuspendLayout();
      // 
      // validActionChooserControl1
      // 
      this.lockProvider.SetLockType( this.validActionChooserControl1 , LockType.Default );
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add( this.mldGraphContainerControl1 );
      this.lockProvider.SetLockType( this.ultraTabPageControl1 , LockType.Default );
      // 
      // headerPanel
      // 
      this.lockProvider.SetLockType( this.headerPanel , LockType.Default );
      // 
      // headerPictureBox
      // 
      this.lockProvider.SetLockType( this.headerPictureBox , LockType.Default );
      // 
      // objectStateInfoLabel
      // 
      this.lockProvider.SetLockType( this.objectStateInfoLabel , LockType.Default );
      // 
      // statusLabel
      // 
      this.lockProvider.SetLockType( this.statusLabel , LockType.Default );
      // 
      // mainBelmeVioUltraGrid
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 255 ) ) ) ) , ( (int) ( ( (byte) ( 255 ) ) ) ) , ( (int) ( ( (byte) ( 255 ) ) ) ) );
      appearance1.BorderColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 239 ) ) ) ) , ( (int) ( ( (byte) ( 239 ) ) ) ) , ( (int) ( ( (byte) ( 238 ) ) ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
      this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ( (System.Drawing.Image) ( resources.GetObject( "mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage" ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ( (System.Drawing.Image) ( resources.GetObject( "mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive" ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.Highlight;
      appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance4.BackColor = System.Drawing.SystemColors.Window;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
      appearance5.BorderColor = System.Drawing.Color.Silver;
      appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance5;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
      appearance6.BackColor = System.Drawing.SystemColors.Control;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
      appearance7.TextHAlignAsString = "Left";
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance8;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
      this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.lockProvider.SetLockType( this.mainBelmeVioUltraGrid , LockType.Default );
      this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size( 247 , 367 );
      // 
      // subtitleLabel
      // 
      this.lockProvider.SetLockType( this.subtitleLabel , LockType.Default );
      // 
      // headerLabel
      // 
      this.lockProvider.SetLockType( this.headerLabel , LockType.Default );
      // 
      // captionPanel
      // 
      this.lockProvider.SetLockType( this.captionPanel , LockType.Default );
      // 
      // toolBarPanel
      // 
      this.lockProvider.SetLockType( this.toolBarPanel , LockType.Default );
      // 
      // mainSplitContainer
      // 
      this.lockProvider.SetLockType( this.mainSplitContainer , LockType.Default );
      this.lockProvider.SetLockType( this.mainSplitContainer.Panel1 , LockType.Default );
      this.lockProvider.SetLockType( this.mainSplitContainer.Panel2 , LockType.Default );
      this.mainSplitContainer.Size = new System.Drawing.Size( 850 , 375 );
      this.mainSplitContainer.SplitterDistance = 251;
      // 
      // editPanel
      // 
      this.lockProvider.SetLockType( this.editPanel , LockType.Default );
      // 
      // mainPanel
      // 
      this.lockProvider.SetLockType( this.mainPanel , LockType.Default );
      // 
      // buttonPanel
      // 
      this.lockProvider.SetLockType( this.buttonPanel , LockType.Default );
      // 
      // newButton
      // 
      this.newButton.Location = new System.Drawing.Point( 90 , 5 );
      this.lockProvider.SetLockType( this.newButton , LockType.Default );
      // 
      // copyButton
      // 
      this.lockProvider.SetLockType( this.copyButton , LockType.Default );
      // 
      // undoButton
      // 
      this.lockProvider.SetLockType( this.undoButton , LockType.Default );
      // 
      // deleteButton
      // 
      this.lockProvider.SetLockType( this.deleteButton , LockType.Default );
      // 
      // cancelButton
      // 
      this.lockProvider.SetLockType( this.cancelButton , LockType.Default );
      // 
      // saveButton
      // 
      this.lockProvider.SetLockType( this.saveButton , LockType.Default );
      // 
      // newSplitPanel
      // 
      this.lockProvider.SetLockType( this.newSplitPanel , LockType.Default );
      // 
      // deleteSplitPanel
      // 
      this.lockProvider.SetLockType( this.deleteSplitPanel , LockType.Default );
      // 
      // copySplitPanel
      // 
      this.lockProvider.SetLockType( this.copySplitPanel , LockType.Default );
      // 
      // saveSplitPanel
      // 
      this.lockProvider.SetLockType( this.saveSplitPanel , LockType.Default );
      // 
      // undoSplitPanel
      // 
      this.lockProvider.SetLockType( this.undoSplitPanel , LockType.Default );
      // 
      // securitySplitPanel
      // 
      this.lockProvider.SetLockType( this.securitySplitPanel , LockType.Default );
      // 
      // securityButton
      // 
      this.lockProvider.SetLockType( this.securityButton , LockType.Default );
      // 
      // saveAsTemplateSplitPanel
      // 
      this.lockProvider.SetLockType( this.saveAsTemplateSplitPanel , LockType.Default );
      // 
      // saveAsTemplateButton
      // 
      this.lockProvider.SetLockType( this.saveAsTemplateButton , LockType.Default );
      // 
      // cancelSplitPanel
      // 
      this.lockProvider.SetLockType( this.cancelSplitPanel , LockType.Default );
      // 
      // mldGraphContainerControl2
      // 
      this.mldGraphContainerControl2.BackColor = System.Drawing.Color.Silver;
      this.mldGraphContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mldGraphContainerControl2.Location = new System.Drawing.Point( 0 , 0 );
      this.lockProvider.SetLockType( this.mldGraphContainerControl2 , LockType.Default );
      this.mldGraphContainerControl2.Name = "mldGraphContainerControl2";
      this.mldGraphContainerControl2.Size = new System.Drawing.Size( 846 , 349 );
      this.mldGraphContainerControl2.TabIndex = 19;
      // 
      // mldGraphContainerControl1
      // 
      this.mldGraphContainerControl1.BackColor = System.Drawing.Color.Silver;
      this.mldGraphContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mldGraphContainerControl1.Location = new System.Drawing.Point( 0 , 0 );
      this.lockProvider.SetLockType( this.mldGraphContainerControl1 , LockType.Default );
      this.mldGraphContainerControl1.Name = "mldGraphContainerControl1";
      this.mldGraphContainerControl1.Size = new System.Drawing.Size( 846 , 349 );
      this.mldGraphContainerControl1.TabIndex = 0;
      // 
      // ValidJumpActionChooserForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 862 , 687 );
      this.lockProvider.SetLockType( this , LockType.Default );
      this.Name = "ValidJumpActionChooserForm";
      this.Text = "ValidJumpActionChooserForm";
      this.ultraTabPageControl1.ResumeLayout( false );
      this.headerPanel.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize) ( this.headerPictureBox ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.mainBelmeVioUltraGrid ) ).EndInit();
      this.captionPanel.ResumeLayout( false );
      this.captionPanel.PerformLayout();
      this.toolBarPanel.ResumeLayout( false );
      this.mainSplitContainer.Panel1.ResumeLayout( false );
      this.mainSplitContainer.ResumeLayout( false );
      this.editPanel.ResumeLayout( false );
      this.mainPanel.ResumeLayout( false );
      this.buttonPanel.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize) ( this.cfgFormMappingEntityBindingSource ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( this.mainErrorProvider ) ).EndInit();
      this.ResumeLayout( false );
    }

    /// <summary>
    /// Exports the curves of the currently selected executed action to a CSV file.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void exportUltraButton_Click( object sender , EventArgs e )
    {
      // The action comes from the shared chooser control, so the export always uses whatever row
      // is selected when the button is clicked.
      ExecutedActionEntity exAction = this.validActionChooserControl1.CurrentExecutedAction;
      if( exAction == null )
        MessageBox.Show( "Es ist keine Aktion ausgewählt." , "Fehler beim Export" , MessageBoxButtons.OK , MessageBoxIcon.Error );
      else if( exAction.ResultCurves == null )
        MessageBox.Show( "Die gewählte Aktion besitzt keine Rohdaten." , "Fehler beim Export" , MessageBoxButtons.OK , MessageBoxIcon.Error );
      else
      {
        byte[] bytes = exAction.ResultCurves;
        // The stored bytes are turned back into a curve list, the same way the graph loader below
        // does it.
        CurveContainer container = GraphUtil.CurveContainerFromByteArray( exAction.ResultCurves );
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.Title = "Graph Daten exportieren";
        dialog.Filter = "CSV (*.csv)|*.csv";
        // Switching off the existence check lets the user type a new file name to create.
        dialog.CheckFileExists = false;
        StreamWriter textWriter = null;
        if( dialog.ShowDialog() == DialogResult.OK )
        {
          try
          {
            // Passing false for append truncates any existing file, so a repeated export replaces
            // it.
            textWriter = new StreamWriter( dialog.FileName , false );
            // Each curve becomes one line: its name, then each data point after a semicolon. A
            // curve "F" with points 1.5 and 2 gives "F;1.5;2". ToString uses the current culture,
            // so the decimal separator can be a comma.
            for( int i = 0 ; i < container.CurveLst.Count ; i++ )
            {
              textWriter.Write( container.CurveLst[ i ].Name );
              for( int j = 0 ; j < container.CurveLst[ i ].Data.Length ; j++ )
              {
                textWriter.Write( ";" + container.CurveLst[ i ].Data[ j ].ToString() );
              }
              textWriter.Write( textWriter.NewLine );
            }
            // The finally block closes the writer again when an exception is thrown before this
            // point.
            textWriter.Close();

            DialogResult choice = MessageBox.Show( LocalizationManager.Instance.Translate( "MsgBoxJumpControlShowExportFileMsg" ) , LocalizationManager.Instance.Translate( "MsgBoxJumpControlShowExportFileCaption" ) , MessageBoxButtons.YesNo , MessageBoxIcon.Question );
            // Opening the file hands it to the shell's default program for .csv; if that fails,
            // the Win32Exception handler below reports it.
            if( choice == DialogResult.Yes ) Process.Start( dialog.FileName );
          }
          catch( IOException exc )
          {
            MessageBox.Show( "Fehler beim Schreiben der Datei!\n\n" + exc.Message , "Fehler beim Schreiben" , MessageBoxButtons.OK , MessageBoxIcon.Error );
          }
          catch( UnauthorizedAccessException exc )
          {
            MessageBox.Show( "Fehler beim Schreiben der Datei!\n\n" + exc.Message , "Fehler beim Schreiben" , MessageBoxButtons.OK , MessageBoxIcon.Error );
          }
          catch( System.ComponentModel.Win32Exception exc )
          {
            MessageBox.Show( "Die Datei konnte nicht geöffnet werden.\n\n" + exc.Message , "Fehler beim Öffnen" , MessageBoxButtons.OK , MessageBoxIcon.Error );
          }
          finally { if( textWriter != null ) textWriter.Close(); }
        }
        // The dialog is disposed whether or not the user confirmed it.
        dialog.Dispose();
      }
    }

    /// <summary>
    /// Loads a CurveContainer from the parameter exActionEntity. The data is then displayed on an MLDGraphControl
    /// </summary>
    /// <param name="exActionEntity"></param>
    protected override void loadCurvesIntoMldGraphControl(ExecutedActionEntity exActionEntity)
    {
      // The base loader runs first, and this override then fills this form's own graph container.
      base.loadCurvesIntoMldGraphControl( exActionEntity );

      // The title joins the fixed prefix and the action name; "ms" and "Kraft/[N]" are passed as
      // the axis labels.
      GraphConfig gfConfig = new GraphConfig( "Einzelsprung - " + exActionEntity.ExecutedActionName, "ms", "Kraft/[N]" );
      if( exActionEntity.ResultCurves != null )
      {
        CurveContainer curveContainer;
        curveContainer = GraphUtil.CurveContainerFromByteArray( exActionEntity.ResultCurves );
        GraphSeries[] gSeries = GraphUtil.CreateGraphSeries( curveContainer.CurveLst ).ToArray();

        // The four marker values come from the action entity and are cast to double. All four are
        // drawn in orange under the labels given.
        GraphMarker[] marker = new GraphMarker[ 4 ];
          marker[0] = new GraphMarker( "Ruhe" , Color.Orange , (double) exActionEntity.RuhePos);
          marker[1] = new GraphMarker( "+10%" , Color.Orange , (double) exActionEntity.F110);
          marker[2] = new GraphMarker( "V0" , Color.Orange , (double) exActionEntity.V0);
          marker[3] = new GraphMarker( "Vmax" , Color.Orange , (double) exActionEntity.Vmax );

        if( gSeries != null ) gfConfig.AddGraphItems( gSeries );
        if( marker != null ) gfConfig.AddGraphItems( marker );
        // Marker boxes are not inverted for this graph.
        gfConfig.invertMarkerBoxes = false;
        this.mldGraphContainerControl1.LoadData( gfConfig );
      }
      else
      {
        // Without result curves, the old curves and objects are cleared so that a previously
        // selected action's graph does not stay visible. AxisChange then recomputes the axes for
        // the empty pane.
        this.mldGraphContainerControl1.MldGraphControl.GraphPane.CurveList.Clear();
        this.mldGraphContainerControl1.MldGraphControl.GraphPane.GraphObjList.Clear();
        this.mldGraphContainerControl1.MldGraphControl.GraphPane.AxisChange();
      }
      // The container is shown and repainted in both branches, so even an empty graph gets
      // displayed.
      this.mldGraphContainerControl1.Visible = true;
      this.mldGraphContainerControl1.Invalidate();
    }
  }
}
