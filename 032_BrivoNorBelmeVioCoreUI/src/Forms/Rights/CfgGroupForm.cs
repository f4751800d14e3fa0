/*
 * Edits one configuration group's rights in a form that the framework keeps as a single instance.
 * The group comes from CfgGroupEntityBindingSource, and three child binding sources show its
 * menu-action, table-definition and individual-right lists. Two tool strips act on the current
 * group. Their "create" buttons add one link entity for each table definition or right the group
 * lacks. Their flag buttons switch one permission column for the whole list at once. Each handler
 * ends by resetting its binding source and re-binding its grid so the edits show up.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.Win.IBOFListControlsInfragistics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.URMInterfaces;


namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
	/// <summary>
	/// Edit form for the group that is current in CfgGroupEntityBindingSource; its handlers and
	/// constructor depend on the controls built in InitializeComponent.
	/// </summary>
	[SingeltonForm()]
	public class CfgGroupForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
	{
		#region Hilfsroutinen
		/// <summary>
		/// Shared by both popup grids, which the constructor wires up. Committing on every cell
		/// change means a toggle button pressed right after an edit works on a row that is already
		/// committed.
		/// </summary>
		private void belmeVioUltraGrid_CellChange( object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e )
		{
			//auf nur Aktualisieren dann bei Focus-Wechsel: wird nicht gemckert das Row in falschem Zustand
			e.Cell.Row.Update();
		}
		private void toolStrip_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
		{
			// A failed cast or an empty binding source gives null. The handler then returns before
			// the refresh at its end, so no grid is re-bound.
			CfgGroupEntity cfgGr = this.CfgGroupEntityBindingSource.Current as CfgGroupEntity;
			if( cfgGr == null )
			{
				return;
			}

			// Builds a quoted ID list for a NOT IN filter so only table definitions the group
			// lacks come back. For example, existing IDs 3 and 7 give "CfgTableDefinitionID NOT IN
			// ('3','7')". If the group has no entries, no token is added and the finder returns
			// every definition.
			if( e.ClickedItem == updateEntitiesToolStripButton )
			{
				List<CfgGroupCfgTableDefinitionEntity> rightsLst = new List<CfgGroupCfgTableDefinitionEntity>();
				rightsLst.AddRange( cfgGr.CfgGroupCfgTableDefinitionLstObj );
				ComplexFinder finder = new ComplexFinder();
				string[] tmpRights = rightsLst.ConvertAll<string>( delegate( CfgGroupCfgTableDefinitionEntity cfgGr2 )
				{
					return "'" + cfgGr2.CfgTableDefinitionID.ToString() + "'";
				} ).ToArray();
				if( tmpRights.Length > 0 )
				{
					finder.AddToken( new FinderSQLToken( ELogicType.And, 
						"CfgTableDefinitionID NOT IN ("
							+ string.Join( ",", tmpRights )
							+ ")" ) ); //nur die, welche noch nicht vorhanden sind
				}
				// Adding through the binding source puts each new link entity into the group's
				// CfgGroupCfgTableDefinitionLstObj, because the source's DataMember points at that
				// list. Only CfgTableDefinitionID is set on the new entity.
				foreach( CfgTableDefinitionEntity entityTable in CfgTableDefinitionDAC.Instance.Find( finder ) )
				{
					CfgGroupCfgTableDefinitionEntity cfgGrTable = new CfgGroupCfgTableDefinitionEntity();
					cfgGrTable.CfgTableDefinitionID = entityTable.CfgTableDefinitionID;
					this.coreCfgGroupCfgTableDefinitionLstObjBindingSource.Add( cfgGrTable );
				}
			}
			else if( e.ClickedItem == updateIsReadAllowedToolStripButton )
			{
				// Toggles the whole column from the first row's value, not row by row. For
				// example, flags true, false, true give newStatus false, so all three become
				// false. An empty list changes nothing.
				bool? newStatus = null;
				foreach( CfgGroupCfgTableDefinitionEntity cfgGrTable in cfgGr.CfgGroupCfgTableDefinitionLstObj )
				{
					// Each entity is passed to the observer before its flag changes. The key
					// string is the same name the constructor passes to addToBindings for this
					// binding source.
					getDataSourceObjectObserver( "coreCfgGroupCfgTableDefinitionLstObjBindingSource" ).AddUntyped(cfgGrTable);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrTable.IsReadAllowed;
					}
					cfgGrTable.IsReadAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == updateIsNewAllowedToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupCfgTableDefinitionEntity cfgGrTable in cfgGr.CfgGroupCfgTableDefinitionLstObj )
				{
					getDataSourceObjectObserver( "coreCfgGroupCfgTableDefinitionLstObjBindingSource" ).AddUntyped(cfgGrTable);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrTable.IsNewAllowed;
					}
					cfgGrTable.IsNewAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == updateIsChangeAllowedToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupCfgTableDefinitionEntity cfgGrTable in cfgGr.CfgGroupCfgTableDefinitionLstObj )
				{
					getDataSourceObjectObserver( "coreCfgGroupCfgTableDefinitionLstObjBindingSource" ).AddUntyped(cfgGrTable);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrTable.IsChangeAllowed;
					}
					cfgGrTable.IsChangeAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == updateIsDeleteAllowedToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupCfgTableDefinitionEntity cfgGrTable in cfgGr.CfgGroupCfgTableDefinitionLstObj )
				{
					getDataSourceObjectObserver( "coreCfgGroupCfgTableDefinitionLstObjBindingSource" ).AddUntyped(cfgGrTable);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrTable.IsDeleteAllowed;
					}
					cfgGrTable.IsDeleteAllowed = newStatus.Value;
				}
			}
			// Runs after every branch, including clicks on the separator or the label, which match
			// no button. The grid is re-bound so that entities added or changed outside the grid
			// appear.
			this.coreCfgGroupCfgTableDefinitionLstObjBindingSource.ResetBindings( true );
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.DataBind();
		}
		/// <summary>
		/// Same pattern as toolStrip_ItemClicked, applied to CfgGroupRightLstObj. It has one more
		/// flag, IsExecuteAllowed.
		/// </summary>
		private void rightsToolStrip_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
		{
			CfgGroupEntity cfgGr = this.CfgGroupEntityBindingSource.Current as CfgGroupEntity;
			if( cfgGr == null )
			{
				return;
			}
			if( e.ClickedItem == updateRightsToolStripButton )
			{
				List<CfgGroupRightEntity> rightsLst = new List<CfgGroupRightEntity>();
				rightsLst.AddRange( cfgGr.CfgGroupRightLstObj );
				ComplexFinder finder = new ComplexFinder();
				string[] tmpRights = rightsLst.ConvertAll<string>( delegate( CfgGroupRightEntity cfgGr2 )
				{
					// Unlike the table-definition filter, these IDs are not quoted. For example, 4
					// and 9 give "... NOT IN (4,9)" against the column named by
					// CfgRightEntityInfo.CFGRIGHTIDFULL.
					return cfgGr2.CfgRightID.ToString();
				} ).ToArray();
				if( tmpRights.Length > 0 )
				{
					finder.AddToken( new FinderSQLToken( ELogicType.And, 
						CfgRightEntityInfo.CFGRIGHTIDFULL + " NOT IN ("
						+ string.Join(",", tmpRights ) + ")" ) ); //nur die, welche noch nicht vorhanden sind
				}
				foreach( CfgRightEntity rightFind in CfgRightDAC.Instance.Find( finder ) )
				{
					CfgGroupRightEntity cfgGrRight = new CfgGroupRightEntity();
					cfgGrRight.CfgRightID = rightFind.CfgRightID;
					this.cfgGroupRightLstObjBindingSource.Add( cfgGrRight );
				}
			}
			else if( e.ClickedItem == rightExecuteToolStripButton )
			{
				// Same first-row toggle: the inverse of the first right's IsExecuteAllowed is
				// applied to every right.
				bool? newStatus = null;
				foreach( CfgGroupRightEntity cfgGrRight in cfgGr.CfgGroupRightLstObj )
				{
					getDataSourceObjectObserver( "cfgGroupRightLstObjBindingSource" ).AddUntyped(cfgGrRight);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrRight.IsExecuteAllowed;
					}
					cfgGrRight.IsExecuteAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == rightReadToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupRightEntity cfgGrRight in cfgGr.CfgGroupRightLstObj )
				{
					getDataSourceObjectObserver( "cfgGroupRightLstObjBindingSource" ).AddUntyped(cfgGrRight);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrRight.IsReadAllowed;
					}
					cfgGrRight.IsReadAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == rightNewToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupRightEntity cfgGrRight in cfgGr.CfgGroupRightLstObj )
				{
					getDataSourceObjectObserver( "cfgGroupRightLstObjBindingSource" ).AddUntyped(cfgGrRight);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrRight.IsNewAllowed;
					}
					cfgGrRight.IsNewAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == rightChangeToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupRightEntity cfgGrRight in cfgGr.CfgGroupRightLstObj )
				{
					getDataSourceObjectObserver( "cfgGroupRightLstObjBindingSource" ).AddUntyped(cfgGrRight);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrRight.IsChangeAllowed;
					}
					cfgGrRight.IsChangeAllowed = newStatus.Value;
				}
			}
			else if( e.ClickedItem == rightDeleteToolStripButton )
			{
				bool? newStatus = null;
				foreach( CfgGroupRightEntity cfgGrRight in cfgGr.CfgGroupRightLstObj )
				{
					getDataSourceObjectObserver( "cfgGroupRightLstObjBindingSource" ).AddUntyped(cfgGrRight);
					if( !newStatus.HasValue )
					{
						newStatus = !cfgGrRight.IsDeleteAllowed;
					}
					cfgGrRight.IsDeleteAllowed = newStatus.Value;
				}
			}
			// Refreshes the rights grid after every branch, as the entity handler does.
			this.cfgGroupRightLstObjBindingSource.ResetBindings( true );
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.DataBind();
		}
		/// <summary>
		/// Opens every right that CfgRightDAC finds, not only those linked to the current group.
		/// </summary>
		private void cfgRightButton_Click( object sender, EventArgs e )
		{
			FormManager.Instance.Show( CfgRightDAC.Instance.FindAll() );
		}

		#endregion 

		#region Constructors.
		/// <summary>
		/// InitializeComponent must run first, because it creates the binding sources and popup
		/// controls used below. Two of the names registered here are the keys later passed to
		/// getDataSourceObjectObserver.
		/// </summary>
		public CfgGroupForm()
		{
			InitializeComponent();
			//in der Base: Funktioniert für CoreXXX und nicht Core (also nur im base-Projekt Brivonor.BelmeVioCore.Client)
			this.addToBindings("CfgGroupEntityBindingSource", this.CfgGroupEntityBindingSource);
			// The menu-action source is registered as well, even though neither tool-strip handler
			// refers to it.
			this.addToBindings("coreCfgGroupCfgMenuActionLstObjBindingSource", this.coreCfgGroupCfgMenuActionLstObjBindingSource);
			this.addToBindings("coreCfgGroupCfgTableDefinitionLstObjBindingSource", this.coreCfgGroupCfgTableDefinitionLstObjBindingSource);
			this.addToBindings("cfgGroupRightLstObjBindingSource", this.cfgGroupRightLstObjBindingSource);

			// The two popup controls expose their grid through different members,
			// belmeVioUltraGrid and BelmeVioUltraGridControl. Both grids share the same
			// commit-on-change handler.
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.CellChange += new CellEventHandler( belmeVioUltraGrid_CellChange );
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.BelmeVioUltraGridControl.CellChange += new CellEventHandler( belmeVioUltraGrid_CellChange );
		}
		#endregion Constructors.

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{

			// components holds the four binding sources created with it in InitializeComponent, so
			// they are disposed here along with the form.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Vom Designer erzeugter Code

		/// <summary>
		/// Designer-Unterstützung - ändern Sie den Inhalt dieser Methode nicht
		/// mit dem Code-Editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			System.Windows.Forms.Label nameLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CfgGroupForm ) );
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab0 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.dataBoundCheckedListBox1 = new BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox();
			this.coreCfgGroupCfgMenuActionLstObjBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this.CfgGroupEntityBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.entityToolStrip = new System.Windows.Forms.ToolStrip();
			this.updateEntitiesToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.updateIsReadAllowedToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.updateIsNewAllowedToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.updateIsChangeAllowedToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.updateIsDeleteAllowedToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
			this.coreCfgGroupCfgTableDefinitionLstObjBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cfgRightButton = new System.Windows.Forms.Button();
			this.rightsToolStrip = new System.Windows.Forms.ToolStrip();
			this.updateRightsToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.rightExecuteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.rightReadToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.rightNewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.rightChangeToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.rightDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
			this.cfgGroupRightLstObjBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.isAddingColumnsAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.isChangingLayoutAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.isSavingLayoutForGroupAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.isSavingLayoutForMeAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.isSavingLayoutForDefaultAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.isActiveCheckBox = new System.Windows.Forms.CheckBox();
			this.isAddingMenuActionAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.isChangingMenuAllowedCheckBox = new System.Windows.Forms.CheckBox();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cfgGroupUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			nameLabel = new System.Windows.Forms.Label();
			( ( System.ComponentModel.ISupportInitialize )( this.errorProviderMain ) ).BeginInit();
			this.gridPanel.SuspendLayout();
			this.toolbarPanel.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.cfgFormMappingBindingSource ) ).BeginInit();
			this.editPanel.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.headerPictureBox ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.belmeVioUltraGridMain ) ).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.coreCfgGroupCfgMenuActionLstObjBindingSource ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.CfgGroupEntityBindingSource ) ).BeginInit();
			this.ultraTabPageControl5.SuspendLayout();
			this.entityToolStrip.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.coreCfgGroupCfgTableDefinitionLstObjBindingSource ) ).BeginInit();
			this.ultraTabPageControl6.SuspendLayout();
			this.rightsToolStrip.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.cfgGroupRightLstObjBindingSource ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.ultraTabControl1 ) ).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.cfgGroupUltraGroupBox ) ).BeginInit();
			this.cfgGroupUltraGroupBox.SuspendLayout();
			this.SuspendLayout();
			this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
			// 
			// gridPanel
			// 
			this.lockProvider.SetLockType( this.gridPanel, BrivoNor.UIFramework.LockType.Default );
			// 
			// hSplitter
			// 
			this.lockProvider.SetLockType( this.hSplitter, BrivoNor.UIFramework.LockType.Default );
			// 
			// toolbarPanel
			// 
			this.lockProvider.SetLockType( this.toolbarPanel, BrivoNor.UIFramework.LockType.Default );
			// 
			// subtitleLabel
			// 
			this.lockProvider.SetLockType( this.subtitleLabel, BrivoNor.UIFramework.LockType.Default );
			// 
			// headerLabel
			// 
			this.lockProvider.SetLockType( this.headerLabel, BrivoNor.UIFramework.LockType.Default );
			// 
			// editPanel
			// 
			this.editPanel.Controls.Add( this.cfgGroupUltraGroupBox );
			this.editPanel.Controls.Add( this.ultraTabControl1 );
			this.editPanel.Controls.Add( this.isActiveCheckBox );
			this.editPanel.Controls.Add( nameLabel );
			this.editPanel.Controls.Add( this.nameTextBox );
			this.lockProvider.SetLockType( this.editPanel, BrivoNor.UIFramework.LockType.Default );
			// 
			// objectStateInfoLabel
			// 
			this.lockProvider.SetLockType( this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default );
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point( 538, 54 );
			this.lockProvider.SetLockType( this.statusLabel, BrivoNor.UIFramework.LockType.Default );
			// 
			// headerPictureBox
			// 
			this.lockProvider.SetLockType( this.headerPictureBox, BrivoNor.UIFramework.LockType.Default );
			// 
			// belmeVioUltraGridMain
			// 
			appearance56.BackColor = System.Drawing.Color.White;
			appearance56.BorderColor = System.Drawing.Color.White;
			this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance56;
			ultraGridColumn22.Header.VisiblePosition = 0;
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn24.Header.VisiblePosition = 2;
			ultraGridColumn25.Header.VisiblePosition = 3;
			ultraGridColumn26.Header.VisiblePosition = 4;
			ultraGridColumn27.Header.VisiblePosition = 5;
			ultraGridColumn28.Header.VisiblePosition = 6;
			ultraGridColumn29.Header.VisiblePosition = 7;
			ultraGridColumn30.Header.VisiblePosition = 8;
			ultraGridBand3.Columns.AddRange( new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30} );
			this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add( ultraGridBand3 );
			this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ( ( System.Drawing.Image )( resources.GetObject( "belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage" ) ) );
			this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ( ( System.Drawing.Image )( resources.GetObject( "belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive" ) ) );
			this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
			this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
			this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
			appearance57.BackColor = System.Drawing.SystemColors.Window;
			appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
			this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance57;
			appearance58.BackColor = System.Drawing.SystemColors.Highlight;
			appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance58;
			this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance59.BackColor = System.Drawing.SystemColors.Window;
			this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance59;
			appearance60.BorderColor = System.Drawing.Color.Silver;
			appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance60;
			this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
			appearance61.BackColor = System.Drawing.SystemColors.Control;
			appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance61.BorderColor = System.Drawing.SystemColors.Window;
			this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance61;
			appearance62.TextHAlignAsString = "Left";
			this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance62;
			this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance63.BackColor = System.Drawing.SystemColors.Window;
			appearance63.BorderColor = System.Drawing.Color.Silver;
			this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance63;
			this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			appearance64.BackColor = System.Drawing.SystemColors.ControlLight;
			this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance64;
			this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
			this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.lockProvider.SetLockType( this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default );
			// 
			// nameLabel
			// 
			nameLabel.AutoSize = true;
			nameLabel.Location = new System.Drawing.Point( 8, 19 );
			this.lockProvider.SetLockType( nameLabel, BrivoNor.UIFramework.LockType.Default );
			nameLabel.Name = "nameLabel";
			nameLabel.Size = new System.Drawing.Size( 38, 13 );
			nameLabel.TabIndex = 13;
			nameLabel.Text = "Name:";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add( this.dataBoundCheckedListBox1 );
			this.ultraTabPageControl4.Location = new System.Drawing.Point( -10000, -10000 );
			this.lockProvider.SetLockType( this.ultraTabPageControl4, BrivoNor.UIFramework.LockType.Default );
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size( 607, 291 );
			// 
			// dataBoundCheckedListBox1
			// 
			this.dataBoundCheckedListBox1.DataSource = this.coreCfgGroupCfgMenuActionLstObjBindingSource;
			this.dataBoundCheckedListBox1.DbEnvironment = null;
			this.dataBoundCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataBoundCheckedListBox1.ListBindingSource = null;
			this.dataBoundCheckedListBox1.ListSourceDisplayMember = "Title";
			this.dataBoundCheckedListBox1.Location = new System.Drawing.Point( 0, 0 );
			this.lockProvider.SetLockType( this.dataBoundCheckedListBox1, BrivoNor.UIFramework.LockType.Default );
			this.dataBoundCheckedListBox1.Name = "dataBoundCheckedListBox1";
			this.dataBoundCheckedListBox1.ShownObject = "CfgMenuActionObj";
			this.dataBoundCheckedListBox1.Size = new System.Drawing.Size( 607, 291 );
			this.dataBoundCheckedListBox1.TabIndex = 12;
			// 
			// coreCfgGroupCfgMenuActionLstObjBindingSource
			// 
			this.coreCfgGroupCfgMenuActionLstObjBindingSource.DataMember = "CfgGroupCfgMenuActionLstObj";
			this.coreCfgGroupCfgMenuActionLstObjBindingSource.DataSource = this.CfgGroupEntityBindingSource;
			// 
			// CfgGroupEntityBindingSource
			// 
			this.CfgGroupEntityBindingSource.DataSource = typeof( BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity );
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add( this.entityToolStrip );
			this.ultraTabPageControl5.Controls.Add( this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl );
			this.ultraTabPageControl5.Location = new System.Drawing.Point( 2, 24 );
			this.lockProvider.SetLockType( this.ultraTabPageControl5, BrivoNor.UIFramework.LockType.Default );
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size( 607, 291 );
			// 
			// entityToolStrip
			// 
			this.entityToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.entityToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.entityToolStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.updateEntitiesToolStripButton,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.updateIsReadAllowedToolStripButton,
            this.updateIsNewAllowedToolStripButton,
            this.updateIsChangeAllowedToolStripButton,
            this.updateIsDeleteAllowedToolStripButton} );
			this.entityToolStrip.Location = new System.Drawing.Point( 0, 0 );
			this.lockProvider.SetLockType( this.entityToolStrip, BrivoNor.UIFramework.LockType.Default );
			this.entityToolStrip.Name = "entityToolStrip";
			this.entityToolStrip.Size = new System.Drawing.Size( 331, 25 );
			this.entityToolStrip.TabIndex = 14;
			this.entityToolStrip.Text = "toolStrip1";
			this.entityToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.toolStrip_ItemClicked );
			// 
			// updateEntitiesToolStripButton
			// 
			this.updateEntitiesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateEntitiesToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateEntitiesToolStripButton.Image" ) ) );
			this.updateEntitiesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateEntitiesToolStripButton.Name = "updateEntitiesToolStripButton";
			this.updateEntitiesToolStripButton.Size = new System.Drawing.Size( 96, 22 );
			this.updateEntitiesToolStripButton.Text = "Entities erstellen";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size( 47, 22 );
			this.toolStripLabel1.Text = "Erlaubt:";
			// 
			// updateIsReadAllowedToolStripButton
			// 
			this.updateIsReadAllowedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateIsReadAllowedToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateIsReadAllowedToolStripButton.Image" ) ) );
			this.updateIsReadAllowedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateIsReadAllowedToolStripButton.Name = "updateIsReadAllowedToolStripButton";
			this.updateIsReadAllowedToolStripButton.Size = new System.Drawing.Size( 41, 22 );
			this.updateIsReadAllowedToolStripButton.Text = "Lesen";
			// 
			// updateIsNewAllowedToolStripButton
			// 
			this.updateIsNewAllowedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateIsNewAllowedToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateIsNewAllowedToolStripButton.Image" ) ) );
			this.updateIsNewAllowedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateIsNewAllowedToolStripButton.Name = "updateIsNewAllowedToolStripButton";
			this.updateIsNewAllowedToolStripButton.Size = new System.Drawing.Size( 33, 22 );
			this.updateIsNewAllowedToolStripButton.Text = "Neu";
			// 
			// updateIsChangeAllowedToolStripButton
			// 
			this.updateIsChangeAllowedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateIsChangeAllowedToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateIsChangeAllowedToolStripButton.Image" ) ) );
			this.updateIsChangeAllowedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateIsChangeAllowedToolStripButton.Name = "updateIsChangeAllowedToolStripButton";
			this.updateIsChangeAllowedToolStripButton.Size = new System.Drawing.Size( 50, 22 );
			this.updateIsChangeAllowedToolStripButton.Text = "Ändern";
			// 
			// updateIsDeleteAllowedToolStripButton
			// 
			this.updateIsDeleteAllowedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateIsDeleteAllowedToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateIsDeleteAllowedToolStripButton.Image" ) ) );
			this.updateIsDeleteAllowedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateIsDeleteAllowedToolStripButton.Name = "updateIsDeleteAllowedToolStripButton";
			this.updateIsDeleteAllowedToolStripButton.Size = new System.Drawing.Size( 55, 22 );
			this.updateIsDeleteAllowedToolStripButton.Text = "Löschen";
			// 
			// cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl
			// 
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.HeaderCaption = "";
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point( 0, 0 );
			this.lockProvider.SetLockType( this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default );
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.LstBindingSource = this.coreCfgGroupCfgTableDefinitionLstObjBindingSource;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Name = "cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl";
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.ReadOnly = true;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size( 607, 291 );
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.TabIndex = 0;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Tag = true;
			this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
			// 
			// coreCfgGroupCfgTableDefinitionLstObjBindingSource
			// 
			this.coreCfgGroupCfgTableDefinitionLstObjBindingSource.DataMember = "CfgGroupCfgTableDefinitionLstObj";
			this.coreCfgGroupCfgTableDefinitionLstObjBindingSource.DataSource = this.CfgGroupEntityBindingSource;
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Controls.Add( this.cfgRightButton );
			this.ultraTabPageControl6.Controls.Add( this.rightsToolStrip );
			this.ultraTabPageControl6.Controls.Add( this.cfgGroupRightBelmeVioEditBasicDataPopupControl );
			this.ultraTabPageControl6.Location = new System.Drawing.Point( -10000, -10000 );
			this.lockProvider.SetLockType( this.ultraTabPageControl6, BrivoNor.UIFramework.LockType.Default );
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Size = new System.Drawing.Size( 607, 291 );
			// 
			// cfgRightButton
			// 
			this.cfgRightButton.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cfgRightButton.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Link_16x16_32;
			this.cfgRightButton.Location = new System.Drawing.Point( 256, 0 );
			this.lockProvider.SetLockType( this.cfgRightButton, BrivoNor.UIFramework.LockType.Default );
			this.cfgRightButton.Name = "cfgRightButton";
			this.cfgRightButton.Size = new System.Drawing.Size( 87, 23 );
			this.cfgRightButton.TabIndex = 18;
			this.cfgRightButton.Text = "   Rechte";
			this.cfgRightButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cfgRightButton.UseVisualStyleBackColor = true;
			this.cfgRightButton.Click += new System.EventHandler( this.cfgRightButton_Click );
			// 
			// rightsToolStrip
			// 
			this.rightsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.rightsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.rightsToolStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.updateRightsToolStripButton,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.rightExecuteToolStripButton,
            this.rightReadToolStripButton,
            this.rightNewToolStripButton,
            this.rightChangeToolStripButton,
            this.rightDeleteToolStripButton} );
			this.rightsToolStrip.Location = new System.Drawing.Point( 1, 0 );
			this.lockProvider.SetLockType( this.rightsToolStrip, BrivoNor.UIFramework.LockType.Default );
			this.rightsToolStrip.Name = "rightsToolStrip";
			this.rightsToolStrip.Size = new System.Drawing.Size( 395, 25 );
			this.rightsToolStrip.TabIndex = 15;
			this.rightsToolStrip.Text = "toolStrip1";
			this.rightsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.rightsToolStrip_ItemClicked );
			// 
			// updateRightsToolStripButton
			// 
			this.updateRightsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.updateRightsToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "updateRightsToolStripButton.Image" ) ) );
			this.updateRightsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.updateRightsToolStripButton.Name = "updateRightsToolStripButton";
			this.updateRightsToolStripButton.Size = new System.Drawing.Size( 94, 22 );
			this.updateRightsToolStripButton.Text = "Rechte erstellen";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size( 47, 22 );
			this.toolStripLabel2.Text = "Erlaubt:";
			// 
			// rightExecuteToolStripButton
			// 
			this.rightExecuteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightExecuteToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "rightExecuteToolStripButton.Image" ) ) );
			this.rightExecuteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightExecuteToolStripButton.Name = "rightExecuteToolStripButton";
			this.rightExecuteToolStripButton.Size = new System.Drawing.Size( 66, 22 );
			this.rightExecuteToolStripButton.Text = "Ausführen";
			// 
			// rightReadToolStripButton
			// 
			this.rightReadToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightReadToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "rightReadToolStripButton.Image" ) ) );
			this.rightReadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightReadToolStripButton.Name = "rightReadToolStripButton";
			this.rightReadToolStripButton.Size = new System.Drawing.Size( 41, 22 );
			this.rightReadToolStripButton.Text = "Lesen";
			// 
			// rightNewToolStripButton
			// 
			this.rightNewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightNewToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "rightNewToolStripButton.Image" ) ) );
			this.rightNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightNewToolStripButton.Name = "rightNewToolStripButton";
			this.rightNewToolStripButton.Size = new System.Drawing.Size( 33, 22 );
			this.rightNewToolStripButton.Text = "Neu";
			// 
			// rightChangeToolStripButton
			// 
			this.rightChangeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightChangeToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "rightChangeToolStripButton.Image" ) ) );
			this.rightChangeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightChangeToolStripButton.Name = "rightChangeToolStripButton";
			this.rightChangeToolStripButton.Size = new System.Drawing.Size( 50, 22 );
			this.rightChangeToolStripButton.Text = "Ändern";
			// 
			// rightDeleteToolStripButton
			// 
			this.rightDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightDeleteToolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "rightDeleteToolStripButton.Image" ) ) );
			this.rightDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightDeleteToolStripButton.Name = "rightDeleteToolStripButton";
			this.rightDeleteToolStripButton.Size = new System.Drawing.Size( 55, 22 );
			this.rightDeleteToolStripButton.Text = "Löschen";
			// 
			// cfgGroupRightBelmeVioEditBasicDataPopupControl
			// 
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.HeaderCaption = "";
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point( 0, 0 );
			this.lockProvider.SetLockType( this.cfgGroupRightBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default );
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.LstBindingSource = this.cfgGroupRightLstObjBindingSource;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.Name = "cfgGroupRightBelmeVioEditBasicDataPopupControl";
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.ReadOnly = true;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size( 607, 291 );
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.TabIndex = 1;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.Tag = true;
			this.cfgGroupRightBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
			// 
			// cfgGroupRightLstObjBindingSource
			// 
			this.cfgGroupRightLstObjBindingSource.DataMember = "CfgGroupRightLstObj";
			this.cfgGroupRightLstObjBindingSource.DataSource = this.CfgGroupEntityBindingSource;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.label2.Location = new System.Drawing.Point( 11, 34 );
			this.lockProvider.SetLockType( this.label2, BrivoNor.UIFramework.LockType.Default );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 34, 13 );
			this.label2.TabIndex = 15;
			this.label2.Text = "Menü";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.label3.Location = new System.Drawing.Point( 246, 34 );
			this.lockProvider.SetLockType( this.label3, BrivoNor.UIFramework.LockType.Default );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 69, 13 );
			this.label3.TabIndex = 16;
			this.label3.Text = "Layout GRID";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 257, 103 );
			this.lockProvider.SetLockType( this.label1, BrivoNor.UIFramework.LockType.Default );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 73, 13 );
			this.label1.TabIndex = 4;
			this.label1.Text = "Speichern für:";
			// 
			// isAddingColumnsAllowedCheckBox
			// 
			this.isAddingColumnsAllowedCheckBox.AutoSize = true;
			this.isAddingColumnsAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsChangingLayoutAllowed", true ) );
			this.isAddingColumnsAllowedCheckBox.Location = new System.Drawing.Point( 260, 77 );
			this.lockProvider.SetLockType( this.isAddingColumnsAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isAddingColumnsAllowedCheckBox.Name = "isAddingColumnsAllowedCheckBox";
			this.isAddingColumnsAllowedCheckBox.Size = new System.Drawing.Size( 235, 17 );
			this.isAddingColumnsAllowedCheckBox.TabIndex = 2;
			this.isAddingColumnsAllowedCheckBox.Text = "Ändern von Größe bzw. Position der Spalten";
			// 
			// isChangingLayoutAllowedCheckBox
			// 
			this.isChangingLayoutAllowedCheckBox.AutoSize = true;
			this.isChangingLayoutAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsAddingColumnsAllowed", true ) );
			this.isChangingLayoutAllowedCheckBox.Location = new System.Drawing.Point( 260, 58 );
			this.lockProvider.SetLockType( this.isChangingLayoutAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isChangingLayoutAllowedCheckBox.Name = "isChangingLayoutAllowedCheckBox";
			this.isChangingLayoutAllowedCheckBox.Size = new System.Drawing.Size( 212, 17 );
			this.isChangingLayoutAllowedCheckBox.TabIndex = 3;
			this.isChangingLayoutAllowedCheckBox.Text = "Spalten editieren (über ColumnChooser)";
			// 
			// isSavingLayoutForGroupAllowedCheckBox
			// 
			this.isSavingLayoutForGroupAllowedCheckBox.AutoSize = true;
			this.isSavingLayoutForGroupAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsSavingLayoutForGroupAllowed", true ) );
			this.isSavingLayoutForGroupAllowedCheckBox.Location = new System.Drawing.Point( 412, 102 );
			this.lockProvider.SetLockType( this.isSavingLayoutForGroupAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isSavingLayoutForGroupAllowedCheckBox.Name = "isSavingLayoutForGroupAllowedCheckBox";
			this.isSavingLayoutForGroupAllowedCheckBox.Size = new System.Drawing.Size( 61, 17 );
			this.isSavingLayoutForGroupAllowedCheckBox.TabIndex = 6;
			this.isSavingLayoutForGroupAllowedCheckBox.Text = "Gruppe";
			// 
			// isSavingLayoutForMeAllowedCheckBox
			// 
			this.isSavingLayoutForMeAllowedCheckBox.AutoSize = true;
			this.isSavingLayoutForMeAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsSavingLayoutForMeAllowed", true ) );
			this.isSavingLayoutForMeAllowedCheckBox.Location = new System.Drawing.Point( 491, 102 );
			this.lockProvider.SetLockType( this.isSavingLayoutForMeAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isSavingLayoutForMeAllowedCheckBox.Name = "isSavingLayoutForMeAllowedCheckBox";
			this.isSavingLayoutForMeAllowedCheckBox.Size = new System.Drawing.Size( 47, 17 );
			this.isSavingLayoutForMeAllowedCheckBox.TabIndex = 7;
			this.isSavingLayoutForMeAllowedCheckBox.Text = "Sich";
			// 
			// isSavingLayoutForDefaultAllowedCheckBox
			// 
			this.isSavingLayoutForDefaultAllowedCheckBox.AutoSize = true;
			this.isSavingLayoutForDefaultAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsSavingLayoutForDefaultAllowed", true ) );
			this.isSavingLayoutForDefaultAllowedCheckBox.Location = new System.Drawing.Point( 343, 102 );
			this.lockProvider.SetLockType( this.isSavingLayoutForDefaultAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isSavingLayoutForDefaultAllowedCheckBox.Name = "isSavingLayoutForDefaultAllowedCheckBox";
			this.isSavingLayoutForDefaultAllowedCheckBox.Size = new System.Drawing.Size( 43, 17 );
			this.isSavingLayoutForDefaultAllowedCheckBox.TabIndex = 5;
			this.isSavingLayoutForDefaultAllowedCheckBox.Text = "Alle";
			// 
			// nameTextBox
			// 
			this.nameTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.nameTextBox.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.CfgGroupEntityBindingSource, "Name", true ) );
			this.nameTextBox.Location = new System.Drawing.Point( 52, 16 );
			this.lockProvider.SetLockType( this.nameTextBox, BrivoNor.UIFramework.LockType.Default );
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.ReadOnly = true;
			this.nameTextBox.Size = new System.Drawing.Size( 382, 20 );
			this.nameTextBox.TabIndex = 0;
			// 
			// isActiveCheckBox
			// 
			this.isActiveCheckBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.isActiveCheckBox.AutoSize = true;
			this.isActiveCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.isActiveCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsActive", true ) );
			this.isActiveCheckBox.Location = new System.Drawing.Point( 511, 18 );
			this.lockProvider.SetLockType( this.isActiveCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isActiveCheckBox.Name = "isActiveCheckBox";
			this.isActiveCheckBox.Size = new System.Drawing.Size( 111, 17 );
			this.isActiveCheckBox.TabIndex = 1;
			this.isActiveCheckBox.Text = "Gruppe ist AKTIV:";
			// 
			// isAddingMenuActionAllowedCheckBox
			// 
			this.isAddingMenuActionAllowedCheckBox.AutoSize = true;
			this.isAddingMenuActionAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsAddingMenuActionAllowed", true ) );
			this.isAddingMenuActionAllowedCheckBox.Location = new System.Drawing.Point( 25, 77 );
			this.lockProvider.SetLockType( this.isAddingMenuActionAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isAddingMenuActionAllowedCheckBox.Name = "isAddingMenuActionAllowedCheckBox";
			this.isAddingMenuActionAllowedCheckBox.Size = new System.Drawing.Size( 123, 17 );
			this.isAddingMenuActionAllowedCheckBox.TabIndex = 1;
			this.isAddingMenuActionAllowedCheckBox.Text = "Aktionen hinzufügen";
			// 
			// isChangingMenuAllowedCheckBox
			// 
			this.isChangingMenuAllowedCheckBox.AutoSize = true;
			this.isChangingMenuAllowedCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgGroupEntityBindingSource, "IsChangingMenuAllowed", true ) );
			this.isChangingMenuAllowedCheckBox.Location = new System.Drawing.Point( 25, 58 );
			this.lockProvider.SetLockType( this.isChangingMenuAllowedCheckBox, BrivoNor.UIFramework.LockType.Default );
			this.isChangingMenuAllowedCheckBox.Name = "isChangingMenuAllowedCheckBox";
			this.isChangingMenuAllowedCheckBox.Size = new System.Drawing.Size( 120, 17 );
			this.isChangingMenuAllowedCheckBox.TabIndex = 0;
			this.isChangingMenuAllowedCheckBox.Text = "Strukturänderungen";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Anchor = ( ( System.Windows.Forms.AnchorStyles )((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraTabControl1.Controls.Add( this.ultraTabSharedControlsPage2 );
			this.ultraTabControl1.Controls.Add( this.ultraTabPageControl4 );
			this.ultraTabControl1.Controls.Add( this.ultraTabPageControl5 );
			this.ultraTabControl1.Controls.Add( this.ultraTabPageControl6 );
			this.ultraTabControl1.Location = new System.Drawing.Point( 11, 214 );
			this.lockProvider.SetLockType( this.ultraTabControl1, BrivoNor.UIFramework.LockType.Default );
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.ultraTabControl1.Size = new System.Drawing.Size( 611, 317 );
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ExcelWithColor;
			this.ultraTabControl1.TabIndex = 18;
			ultraTab0.TabPage = this.ultraTabPageControl4;
			ultraTab0.Text = "Berechtigung Menü-Aktionen";
			ultraTab10.TabPage = this.ultraTabPageControl5;
			ultraTab10.Text = "Berechtigung für Entities";
			ultraTab11.TabPage = this.ultraTabPageControl6;
			ultraTab11.Text = "Individuelle Berechtigung";
			this.ultraTabControl1.Tabs.AddRange( new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab0,
            ultraTab10,
            ultraTab11} );
			this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point( -10000, -10000 );
			this.lockProvider.SetLockType( this.ultraTabSharedControlsPage2, BrivoNor.UIFramework.LockType.Default );
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size( 607, 291 );
			// 
			// cfgGroupUltraGroupBox
			// 
			this.cfgGroupUltraGroupBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
			appearance53.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 224 ) ) ) ), ( ( int )( ( ( byte )( 192 ) ) ) ) );
			this.cfgGroupUltraGroupBox.ContentAreaAppearance = appearance53;
			this.cfgGroupUltraGroupBox.Controls.Add( this.label1 );
			this.cfgGroupUltraGroupBox.Controls.Add( this.label3 );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isAddingColumnsAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isChangingMenuAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isSavingLayoutForGroupAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isSavingLayoutForMeAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isAddingMenuActionAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.label2 );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isSavingLayoutForDefaultAllowedCheckBox );
			this.cfgGroupUltraGroupBox.Controls.Add( this.isChangingLayoutAllowedCheckBox );
			this.cfgGroupUltraGroupBox.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
			this.cfgGroupUltraGroupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this.cfgGroupUltraGroupBox.Location = new System.Drawing.Point( 11, 60 );
			this.lockProvider.SetLockType( this.cfgGroupUltraGroupBox, BrivoNor.UIFramework.LockType.Default );
			this.cfgGroupUltraGroupBox.Name = "cfgGroupUltraGroupBox";
			this.cfgGroupUltraGroupBox.Size = new System.Drawing.Size( 611, 132 );
			this.cfgGroupUltraGroupBox.TabIndex = 19;
			this.cfgGroupUltraGroupBox.Text = "Berechtigung für Gruppe:";
			this.cfgGroupUltraGroupBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// CfgGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1008, 610 );
			this.lockProvider.SetLockType( this, BrivoNor.UIFramework.LockType.Default );
			this.Name = "CfgGroupForm";
			this.SecurityButtonVisible = true;
			this.Text = "CfgGroupForm";
			( ( System.ComponentModel.ISupportInitialize )( this.errorProviderMain ) ).EndInit();
			this.gridPanel.ResumeLayout( false );
			this.toolbarPanel.ResumeLayout( false );
			this.toolbarPanel.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.cfgFormMappingBindingSource ) ).EndInit();
			this.editPanel.ResumeLayout( false );
			this.editPanel.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.headerPictureBox ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.belmeVioUltraGridMain ) ).EndInit();
			this.ultraTabPageControl4.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.coreCfgGroupCfgMenuActionLstObjBindingSource ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.CfgGroupEntityBindingSource ) ).EndInit();
			this.ultraTabPageControl5.ResumeLayout( false );
			this.ultraTabPageControl5.PerformLayout();
			this.entityToolStrip.ResumeLayout( false );
			this.entityToolStrip.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.coreCfgGroupCfgTableDefinitionLstObjBindingSource ) ).EndInit();
			this.ultraTabPageControl6.ResumeLayout( false );
			this.ultraTabPageControl6.PerformLayout();
			this.rightsToolStrip.ResumeLayout( false );
			this.rightsToolStrip.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.cfgGroupRightLstObjBindingSource ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.ultraTabControl1 ) ).EndInit();
			this.ultraTabControl1.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.cfgGroupUltraGroupBox ) ).EndInit();
			this.cfgGroupUltraGroupBox.ResumeLayout( false );
			this.cfgGroupUltraGroupBox.PerformLayout();
			this.ResumeLayout( false );

		}


		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.CheckBox isActiveCheckBox;
		/// <summary>
		/// Root source for the form. Its DataSource is set to the CfgGroupEntity type, and the
		/// three child binding sources take their DataSource from it, so changing Current switches
		/// all three lists.
		/// </summary>
		protected System.Windows.Forms.BindingSource CfgGroupEntityBindingSource;
		public System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// Shows the group's menu actions, displaying the Title of each CfgMenuActionObj. No
		/// handler in this class changes it.
		/// </summary>
		public BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox dataBoundCheckedListBox1;
		/// <summary>
		/// This control and the rights control below are both set to ReadOnly with double-click
		/// popup editing. They are changed through the tool strips and through CellChange.
		/// </summary>
		public BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolStrip entityToolStrip;
		public System.Windows.Forms.ToolStripButton updateEntitiesToolStripButton;
		public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.ToolStripButton updateIsReadAllowedToolStripButton;
		public System.Windows.Forms.ToolStripButton updateIsNewAllowedToolStripButton;
		public System.Windows.Forms.ToolStripButton updateIsChangeAllowedToolStripButton;
		public System.Windows.Forms.ToolStripButton updateIsDeleteAllowedToolStripButton;
		/// <summary>
		/// The constructor reaches this control's grid through BelmeVioUltraGridControl, not
		/// through belmeVioUltraGrid.
		/// </summary>
		public BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl cfgGroupRightBelmeVioEditBasicDataPopupControl;
		public System.Windows.Forms.Button cfgRightButton;
		public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		public Infragistics.Win.Misc.UltraGroupBox cfgGroupUltraGroupBox;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox isSavingLayoutForGroupAllowedCheckBox;
		public System.Windows.Forms.CheckBox isChangingLayoutAllowedCheckBox;
		public System.Windows.Forms.CheckBox isAddingColumnsAllowedCheckBox;
		public System.Windows.Forms.CheckBox isSavingLayoutForMeAllowedCheckBox;
		public System.Windows.Forms.CheckBox isSavingLayoutForDefaultAllowedCheckBox;
		public System.Windows.Forms.CheckBox isAddingMenuActionAllowedCheckBox;
		public System.Windows.Forms.CheckBox isChangingMenuAllowedCheckBox;
		/// <summary>
		/// DataMember is CfgGroupCfgMenuActionLstObj on the group source.
		/// </summary>
		protected System.Windows.Forms.BindingSource coreCfgGroupCfgMenuActionLstObjBindingSource;
		/// <summary>
		/// DataMember is CfgGroupCfgTableDefinitionLstObj. toolStrip_ItemClicked adds entities
		/// through it and resets it.
		/// </summary>
		protected System.Windows.Forms.BindingSource coreCfgGroupCfgTableDefinitionLstObjBindingSource;
		/// <summary>
		/// DataMember is CfgGroupRightLstObj. rightsToolStrip_ItemClicked adds entities through it
		/// and resets it.
		/// </summary>
		protected System.Windows.Forms.BindingSource cfgGroupRightLstObjBindingSource;
		/// <summary>
		/// Its ItemClicked event goes to rightsToolStrip_ItemClicked. The handler matches the
		/// clicked item by reference against the buttons declared below.
		/// </summary>
		public System.Windows.Forms.ToolStrip rightsToolStrip;
		public System.Windows.Forms.ToolStripButton updateRightsToolStripButton;
		public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		public System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripButton rightExecuteToolStripButton;
		public System.Windows.Forms.ToolStripButton rightReadToolStripButton;
		public System.Windows.Forms.ToolStripButton rightNewToolStripButton;
		public System.Windows.Forms.ToolStripButton rightChangeToolStripButton;
		public System.Windows.Forms.ToolStripButton rightDeleteToolStripButton;
		#endregion
	}
}
