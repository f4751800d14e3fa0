/*
 * Extends a filter-search result grid so that picking a row runs a configured menu action for that
 * row. It can also expose the row's business object through a separate BindingSource. The action
 * comes from the search query's ActionParameter, which is read as a menu node GUID, a comma, and a
 * format string filled with the first cell of the row's top-level ancestor. The node is loaded
 * from the database, and the node and action are handed to the action registry. A double-click
 * triggers this, and SelectOnChange also triggers it on active-row and selection changes.
 * DfsBindingSource must be set before rows are activated or the grid format is requested, because
 * both paths use it without a null check.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.UI.TreeActions;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.Businessobjects;
using System.Data;

namespace BrivoNor.BelmeVioCore.UI.Controls
{
    public class SearchBelmeVioGFUltragrid : BelmeVioUltraGrid
    {
        #region - private var -

        /// <summary>
        /// Supplies the query's ActionParameter and ActionName, and the filter name that keys the
        /// grid format.
        /// </summary>
        private DFSBindingSource _dFSBindingSource;
        /// <summary>
        /// When true, activating or selecting a row runs its action at once instead of waiting for
        /// a double-click.
        /// </summary>
        private bool _selectOnChange;
        /// <summary>
        /// Optional; when set, it is reset on each active-row change so that it holds only the new
        /// row's business object.
        /// </summary>
        private BindingSource _objectBindingSource;

        #endregion

        #region - properties -
        public bool SelectOnChange
        {
            get { return _selectOnChange; }
            set { _selectOnChange = value; }
        }
        #endregion


        public SearchBelmeVioGFUltragrid()
        {
        }

        public virtual DFSBindingSource DfsBindingSource
        {
            get { return _dFSBindingSource; }
            set
            {
                _dFSBindingSource = value;
            }
        }

        protected override void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            var row = e.Row;
            // Group-by header rows are skipped, and the action then runs for ActiveRow, not for
            // e.Row itself.
            if (row != null
                && !(row is UltraGridGroupByRow)
                && ActiveRow != null)
            {
                showCurrent();
            }
        }

        protected override bool OnActiveRowChange(UltraGridRow newActiveRow, bool scrollIntoView)
        {
            if (_selectOnChange)
            {
                showCurrent(newActiveRow);
            }
            if (_objectBindingSource != null) //update the bindingsource
            {
                // Cleared first, so a null row or a row with no resolvable object leaves the
                // source empty instead of still showing the previous row's object.
                _objectBindingSource.Clear();
                if(newActiveRow!=null)
                {
                    AbstractBusinessObject abo = GetCurrentActiveObject(newActiveRow);
                    if(abo != null)
                    {
                        // Setting a Type as DataSource gives the source a list typed to the
                        // object's runtime type before the single item is added.
                        _objectBindingSource.DataSource = abo.GetType();
                        _objectBindingSource.Add(GetCurrentActiveObject(newActiveRow));
                    }
                }
            }
            return base.OnActiveRowChange(newActiveRow, scrollIntoView);
        }

        private void showCurrent(UltraGridRow newActiveRow)
        {
            //get the action
            CfgMenuActionEntity menuAction = new CfgMenuActionEntity();
            CfgMenuNodeEntity menuNode = null;
            GetMenuActionForRow(newActiveRow, out menuAction, out menuNode);
            // Only NullReferenceException is swallowed here; any other exception from executing
            // the action propagates out of the grid's event handling.
            try
            {
                ActionRegistry.Instance.Execute(menuNode, menuAction);//pass the menuaction
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Resolves the menu node and action exactly as showCurrent does, but passes them to the
        /// helper to obtain the entity object instead of executing them.
        /// </summary>
        public AbstractBusinessObject GetCurrentActiveObject(UltraGridRow newActiveRow)
        {
            CfgMenuActionEntity menuAction = new CfgMenuActionEntity();
            CfgMenuNodeEntity menuNode = null;
            GetMenuActionForRow(newActiveRow, out menuAction, out menuNode);
            return TreeActions.DfsMenuActionHelper.GetObjectForShowFormWithEntityAction(menuNode, menuAction);
        }

        /// <summary>
        /// Both outputs stay null when the row is null, the query has no ActionParameter, the
        /// parameter has no comma, or the top-level row has no cells. menuAction is assigned only
        /// after the parameter is filled, and menuNode is assigned after that.
        /// </summary>
        public void GetMenuActionForRow(UltraGridRow newActiveRow, out CfgMenuActionEntity menuAction, out CfgMenuNodeEntity menuNode)
        {
            menuAction = null;
            menuNode = null;
            if (newActiveRow == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(_dFSBindingSource.Dfs.DFSQuery.ActionParameter)) //no ActionParameter defined
            {
                return;
            }
            // Only the first comma splits, so the format part may itself contain commas. The text
            // before the comma must parse as a Guid, or the Guid constructor below throws
            // FormatException.
            int index = _dFSBindingSource.Dfs.DFSQuery.ActionParameter.IndexOf(',');
            if (index < 0) //no menu node in the ActionParameter
            {
                return;
            }
            string guid = _dFSBindingSource.Dfs.DFSQuery.ActionParameter.Substring(0, index);
            string parameters = _dFSBindingSource.Dfs.DFSQuery.ActionParameter.Substring(index + 1);

            CfgMenuActionEntity mAct = new CfgMenuActionEntity();

            mAct.ActionName = _dFSBindingSource.Dfs.DFSQuery.ActionName;
            var parrow = newActiveRow;

            //Add CfgGroupCfgMenuAction to make sure that the equals function works in ActionRegistry
            if ( UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj.Count > 0)
            {
                // Only the current user's first group is attached; a user with no groups gets an
                // action with no group entries.
                CfgGroupCfgMenuActionEntity gmAct = new CfgGroupCfgMenuActionEntity();
                gmAct.CfgGroupObj = UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupObj; //just add the first group :D
                mAct.CfgGroupCfgMenuActionLstObj.Add(gmAct);
            }


            //walk to the parent grouprow
            while (parrow.ParentRow != null && !(parrow.ParentRow is UltraGridGroupByRow)) {
                // Climbs out of child-band rows until it reaches a root row or the row directly
                // under a group-by row, so a nested detail row uses its top-level record.
                parrow = parrow.ParentRow;
            }
            // The top-level row's first cell fills placeholder {0}: with the format part "Id={0}"
            // and a cell value of 42, Parameter becomes "Id=42".
            if (parrow.Cells == null)
            {
                return;
            }
            //fill the parameter
            mAct.Parameter = string.Format(parameters, parrow.Cells[0].Value);
            menuAction = mAct;
            //get menunode
            CfgMenuNodeEntity menuNodeEntity = CfgMenuNodeDAC.Instance.FindByPrimaryKey(DatabaseManager.Instance.Database, new Guid(guid));
            menuNode = menuNodeEntity;
        }

        public BindingSource ObjectBindingSource
        {
            get { return _objectBindingSource; }
            set { _objectBindingSource = value; }
        }

        protected override void OnAfterSelectChange(AfterSelectChangeEventArgs e)
        {
            base.OnAfterSelectChange(e);
            // Runs after the base handler and targets ActiveRow rather than the changed selection.
            if (_selectOnChange)
            {
                if (ActiveRow != null)
                {
                    showCurrent();
                }
            }
        }

        protected override GFGridFormat getGridFormat(object value)
        {
            // Formats are keyed by filter: a FilterName of "Orders" looks up entity "DFS_Orders"
            // in namespace "DynamicFilterSearch" for the current GridFormat.
            GFGridFormat gfGridFormat = GFGridFormatter.Instance.GetGFFormat("DFS_" + _dFSBindingSource.FilterName, "DynamicFilterSearch", GridFormat);
            GFEntity gfEntity = null;

            if (gfGridFormat == null || gfGridFormat.Bands.Count == 0 || (gfGridFormat.Bands.Count == 1 && gfGridFormat.Bands[0].Columns.Count == 0)) //wenn eine leere gridformat gefunden wurde
            {
                // The dictionary key joins namespace and entity name with a dot, for example
                // "DynamicFilterSearch.DFS_Orders". A new entity is registered in both Entities
                // and GdEntityDict so that later calls reuse it.
                if (GFGridFormatter.Instance.GdEntityDict.ContainsKey("DynamicFilterSearch" + "." + "DFS_" + _dFSBindingSource.FilterName))
                {
                    gfEntity = GFGridFormatter.Instance.GdEntityDict["DynamicFilterSearch" + "." + "DFS_" + _dFSBindingSource.FilterName];
                }
                else //create a new gfentity and add it to the dictionary
                {
                    gfEntity = new GFEntity();
                    gfEntity.EntityName = "DFS_" + _dFSBindingSource.FilterName;
                    gfEntity.EntityNamespace = "DynamicFilterSearch";
                    GFGridFormatter.Instance.Entities.Add(gfEntity);
                    GFGridFormatter.Instance.GdEntityDict[gfEntity.EntityNamespace + "." + gfEntity.EntityName] = gfEntity;

                }
                // An existing but empty format is reused in place and not added again; only a
                // missing format is created and attached to the entity.
                if (gfGridFormat == null)
                {
                    gfGridFormat = new GFGridFormat();
                    gfEntity.GridFormats.Add(gfGridFormat);
                }
                gfGridFormat.CfgTableDefinitionEntity = CfgTableDefinitionDAC.Instance.GetTableDefinition(DatabaseManager.Instance.Database, gfEntity.EntityName, gfEntity.EntityNamespace);
                gfGridFormat.FormatName = "Default";
                // Columns are rebuilt from the value when it is a DataSet; otherwise null is
                // passed on.
                reverseEngineerGridFormat(gfGridFormat, value as DataSet);
            }
            return gfGridFormat;
        }

        /// <summary>
        /// Overload used by double-click and selection changes; it always targets the grid's
        /// current ActiveRow.
        /// </summary>
        private void showCurrent()
        {
            showCurrent(this.ActiveRow);
        }
    }
}
