/*
 * Opens the query administration form on a fresh DFS database with the seeded admin logged in. The
 * test picks a query in the form's list, drives its trial search and test buttons by reflection,
 * and reads the results from the form's private fields. SetUp hands the rights manager to
 * FormManager and DFSFactory and loads the grid formats before any form exists. It also adds a
 * second query whose WHERE 1=0 returns no rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.GF.Formatter;
using BrivoNor.BelmeVioCore.DFS.UI.Forms;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.Tests.Common;
using BrivoNor.UIFramework;
using NUnit.Framework;

namespace BrivoNor.Tests.DFS
{
    /// <summary>
    /// The administration screen of the filter search (007 QueryForm) with the seeded admin logged
    /// in: the query chosen in its list is run by the trial search and checked by the test button.
    /// </summary>
    [TestFixture]
    public class DfsFormsTests
    {
        private TestDatabase _db;

        [SetUp]
        public void SetUp()
        {
            _db = DfsDatabase.Create();
            // FormManager and DFSFactory are both given the same manager, with the admin already
            // logged in.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
            FormManager.Instance.UserRightsManager = UserRightsManager.Instance;
            DFSFactory.SetUserrightsManager(UserRightsManager.Instance);
            // the grid formats, as the program start reads them
            ReverseEngineerFromBL.Execute(new List<GFLayoutStorageEntity>
            {
                UserRightsManager.Instance.CurrentCfgUser,
                UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj,
                GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault()
            });
            DfsDatabase.CreateLanguageQuery();
            QueryEntity second = new QueryEntity();
            second.Name = "Leer";
            second.Title = "Leer";
            second.ActionName = "";
            // WHERE 1=0 makes this query return no rows, whatever the criteria.
            second.MainSQL = "SELECT CfgLanguageID FROM [Core.CfgLanguage] WHERE 1=0 AND @WHEREABSCHNITT";
            second.Save();
        }

        [TearDown]
        public void TearDown()
        {
            DfsDatabase.Drop(_db);
        }

        private static T field<T>(object form, string name)
        {
            // Reads a private instance field by name. If no such field exists, GetField returns
            // null and the GetValue call throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The button's click handler, as a click runs it (the buttons sit on tab pages not shown).</summary>
        private static void click(Form form, string button)
        {
            // Invokes the private name_Click handler, with the button as sender and empty event
            // args.
            form.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { field<Button>(form, button), System.EventArgs.Empty });
        }

        [Test]
        public void QueryForm_RunsAndTestsTheChosenQuery()
        {
            using (QueryForm form = new QueryForm())
            {
                // as the menu opens it: with the stored queries
                form.Show(BrivoNor.DynamicFilterSearch.BL.DAC.QueryDAC.Instance.FindAll());
                // Lets the form process pending messages so that its bindings are filled before
                // they are read.
                Application.DoEvents();
                BindingSource queries = field<BindingSource>(form, "dfsQueryEntityBindingSource");
                // Four entries: the two queries made in SetUp and two that the DFS schema seeds.
                Assert.AreEqual(4, queries.Count, "the form lists the stored queries and the seeded user and error searches");
                // Selecting Leer first and then Sprachen makes the position actually change, so
                // the form reacts to the switch and sets FilterName.
                queries.Position = queries.IndexOf(queries.List.Cast<QueryEntity>().First(q => q.Name == "Leer"));
                queries.Position = queries.IndexOf(queries.List.Cast<QueryEntity>().First(q => q.Name == DfsDatabase.QueryName));
                Assert.AreEqual(DfsDatabase.QueryName, field<DFSBindingSource>(form, "mainDfsBindingSource").FilterName);

                click(form, "searchButton");
                DataSet result = field<GFUltraGrid>(form, "searchBelmeVioUltraGrid").DataSource as DataSet;
                Assert.IsNotNull(result, "the trial search fills the result grid");
                // No criteria are set here, and all four languages are expected as rows.
                Assert.AreEqual(4, result.Tables[DFSFactory.ROOTDATATABLENAME].Rows.Count);

                click(form, "executeTestsButton");
                // The test button reports its outcome in the label text: one test run, one passed.
                Assert.AreEqual("All tests Passed (1/1)", field<Label>(form, "testResultLable").Text);
            }
        }
    }
}
