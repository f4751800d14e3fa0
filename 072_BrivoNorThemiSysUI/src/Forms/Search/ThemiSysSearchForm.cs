/*
 * Builds a document search form and hands one DocumentEntity-typed BindingSource from the designer
 * code to both the search control and the result control.
 */
using System.Windows.Forms;
using BrivoNor.ThemiSys.ServerInterface;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Search;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.BelmeVioCore.UI;

namespace BrivoNor.ThemiSys.UI.Forms.Search
{
    public partial class ThemiSysSearchForm : ThemiSysBaseForm
    {
        public ThemiSysSearchForm()
        {
            InitializeComponent();

            // InitializeComponent must run first, because it creates this binding source and both
            // controls, which are null before it.
            this.dmsSearchControl1.SetBindingSource(this.documentEntityBindingSource);
            this.dmsSearchResultControl1.SetBindingSource(this.documentEntityBindingSource);
        }
    }
}
