/*
 * Edits one CfgGroupRightEntity: the designer binds five permission check boxes and a combo to one
 * binding source, and the constructor hands that source to the base form once the controls exist.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BrivoNor;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControls;


namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    [SingeltonForm()]
    public partial class CfgGroupRightForm : CoreBelmeVioEditBaseForm
    {
        public CfgGroupRightForm()
        {
            InitializeComponent();


            // This must follow InitializeComponent, because the binding source field is only
            // assigned there; called earlier, it would pass null.
            addToBindings("cfgGroupRightEntityBindingSource", cfgGroupRightEntityBindingSource);

        }
    }
}
