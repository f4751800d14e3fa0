/*
 * Saves a two-criterion filter as the current user's default and then binds a DFSBindingSource to
 * an Infragistics criteria panel on a form. Setting FilterName must load that default filter and
 * run it. The panel must build one line per criterion, in the same order. Each test runs on its
 * own DFS database with the language query, which is dropped afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.InfragisticsUI;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.DFS
{
    /// <summary>
    /// The binding source of the search screens: a DFS opened by name starts with the user's
    /// default filter, and the criteria panel shows one line per criterion.
    /// </summary>
    [TestFixture]
    public class DfsControlsTests
    {
        private TestDatabase _db;

        [SetUp]
        public void SetUp()
        {
            _db = DfsDatabase.Create();
            DfsDatabase.CreateLanguageQuery();
        }

        [TearDown]
        public void TearDown()
        {
            DfsDatabase.Drop(_db);
        }

        [Test]
        public void FilterName_StartsWithTheUsersDefaultFilter_ShownLineByLine()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            IDFSCriteria c1 = dfs.AddNew();
            c1.DFSField = dfs.DFSFields.First(f => f.FieldTitle == "Name");
            c1.SearchValue = "de-DE";
            // And is false on the first criterion, so the two are joined by OR. The filter reads
            // Name equals de-DE or Sprach-ID greater than 1036, and the assert expects 1031 and
            // 1040.
            c1.And = false;
            IDFSCriteria c2 = dfs.AddNew();
            c2.DFSField = dfs.DFSFields.First(f => f.FieldTitle == "Sprach-ID");
            c2.DFSOperator = DfsDatabase.Operator("GREATER");
            c2.SearchValue = 1036;
            dfs.SaveCurrentFilter("Standard", false);
            dfs.SetSavedFilterAsDefaultForCurrentUser(dfs.GetSavedFilter("Standard"));

            using (Form form = new Form())
            {
                DFSBindingSource bindingSource = new DFSBindingSource();
                DFSCriteriaInfragistics panel = new DFSCriteriaInfragistics();
                panel.DfsBindingSource = bindingSource;
                form.Controls.Add(panel);
                // FilterName is set last, after the panel is attached. Loading the named DFS with
                // the user's default filter is then expected to show in both the binding source
                // and the panel.
                bindingSource.FilterName = DfsDatabase.QueryName;

                Assert.AreEqual(2, bindingSource.Dfs.DfsCriterias.Count);
                Assert.AreEqual(new[] { 1031, 1040 }, bindingSource.GetResultSet().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt32(r["CfgLanguageID"])).OrderBy(i => i).ToArray());
                Assert.AreEqual(2, panel.Lines.Count);
                Assert.AreSame(bindingSource.Dfs.DfsCriterias[1], panel.Lines[1].DfsCriteria);
            }
        }
    }
}
