using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BrivoNor;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Interfaces;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.UIFramework.Exceptions;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.CBO;
using BrivoNor.Datenbank.Interfaces;
using BrivoNor.Businessobjects;

using BrivoNor.BelmeVioCore.ClientWS.CoreClasses;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BaseUI.BaseCore;
using BrivoNor.BelmeVioCore.BaseUI.GridFormatter;
using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.BelmeVioCore.ClientWS.ClientAPI.Query;
using BrivoNor.BelmeVioCore.UI.Forms.Pfleger;
using BrivoNor.BelmeVioCore.BusinessObjects.Queries;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControls;
using IBOFUserControl = BrivoNor.Win.IBOFListControls.IBOFUserControl;
using BrivoNor.BelmeVioCore.UI.Forms.Ideeller;


namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    [SingeltonForm()]
    public partial class CfgGroupRightForm : CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Builds the edit panel, which binds a right combo and five action checkboxes to
        /// CfgGroupRightEntity through one binding source.
        /// </summary>
        public CfgGroupRightForm()
        {
            // Creates the designer fields used below.
            InitializeComponent();


            // This must follow InitializeComponent, because the binding source field is still null
            // before that call. The key string repeats the field name.
            addToBindings("cfgGroupRightEntityBindingSource", cfgGroupRightEntityBindingSource);

        }
    }
}
