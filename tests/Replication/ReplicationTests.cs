/*
 * Four tests cover replication conflicts, all on one database built in OneTimeSetUp. The setup
 * adds a merge article for CfgMenuAction and creates its conflict table by hand. That table gets
 * one row with the key of a seeded menu action but a different Title, so the live row wins and
 * this row loses. ReplicationConflictManager reads the article and pairs the two rows into a
 * ReplicationDataViewedEntity. The tests settle that entry by saving it and through the detail
 * control's check box. They also check that the list control shows the table and that the menu
 * opens the conflict screens. The tests share the conflict entry, so each test sets up the state
 * it needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.UI.Controls;
using BrivoNor.BelmeVioCore.Replication.UI.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using ReplicationInitializeDAC = BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.Replication
{
    /// <summary>
    /// Replication conflicts on a fresh database made from the Core schema and the
    /// replication script: a merge article, its conflict table with one losing row of a menu action,
    /// read by ReplicationConflictManager and settled as the conflict screens do it.
    /// </summary>
    [TestFixture]
    public class ReplicationTests
    {
        /// <summary>
        /// Used in the conflict table's name and when the conflicts are read, so both must match.
        /// </summary>
        private const string Publication = "Pub";
        /// <summary>
        /// Follows merge replication's naming of conflict tables, with publication and article:
        /// MSmerge_conflict_Pub_CfgMenuAction.
        /// </summary>
        private const string ConflictTable = "MSmerge_conflict_" + Publication + "_CfgMenuAction";
        /// <summary>The seeded menu action "Benutzer" of the Core script.</summary>
        private static readonly Guid MenuActionID = new Guid("0d000000-0000-0000-0000-000000000001");

        /// <summary>
        /// Static because the static helper readConflicts reads it.
        /// </summary>
        private static TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            // Made global so the DACs and the rights manager use this database.
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // Empties the DAC caches, which may still hold entities read from another database
            // made global earlier.
            DatabaseManager.Instance.ClearObjectCache();
            _db.Environment.CreateDbSchemaIfNotExists(
                CoreInitializeDAC.DbSchemaScript + "@DELIMITER@" + ReplicationInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            ReplicationInitializeDAC.DoInitialisation();
            // The conflict screens are checked against this user's rights in
            // MenuOpensTheConflictScreens.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");

            // What merge replication holds: the article and the losing version of one of its rows.
            new SysMergeArticlesEntity(_db.Environment.Database, Guid.NewGuid(), "CfgMenuAction", 1, ConflictTable,
                null, "CfgMenuAction", "Core", null, null).Save();
            // The conflict table has the columns of CfgMenuAction plus merge replication's rowguid
            // and origin_datasource_id.
            _db.Environment.Database.ExecuteNonQuery("CREATE TABLE [" + ConflictTable + "] ([CfgMenuActionID] uniqueidentifier NOT NULL, " +
                "[ActionName] nvarchar(200) NULL, [Parameter] nvarchar(200) NULL, [Title] nvarchar(200) NULL, [ObjectIsDeleted] bit NOT NULL, " +
                "[ObjectChangedDateTime] datetime NOT NULL, [ObjectChangedUserID] uniqueidentifier NOT NULL, " +
                "[rowguid] uniqueidentifier NULL, [origin_datasource_id] uniqueidentifier NULL)");
            // Values are passed as named parameters. The row's key is the seeded menu action's,
            // and its Title "Nutzer" differs from the live "Benutzer".
            _db.Environment.Database.ExecuteNonQuery("INSERT INTO [" + ConflictTable + "] VALUES (@id, 'ShowFormAndFindAll', 'CfgUserEntity', 'Nutzer', 0, @changed, @user, @rowguid, @origin)",
                new Dictionary<string, object> { { "id", MenuActionID }, { "changed", new DateTime(2011, 2, 3, 4, 5, 6) },
                    { "user", new Guid("0a000000-0000-0000-0000-000000000001") }, { "rowguid", Guid.NewGuid() }, { "origin", Guid.NewGuid() } });
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The connection is closed before the database is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        private static ReplicationConflictTable readConflicts()
        {
            // Each call reads the tables and conflict entries again from the database.
            List<ReplicationConflictTable> tables = ReplicationConflictManager.GetAllReplicationConflictTables(_db.Environment.Database, Publication);
            // Only the one article added in the setup has a conflict table, so exactly one entry
            // is expected.
            Assert.AreEqual(1, tables.Count, "the article with a table definition");
            return tables[0];
        }

        [Test]
        public void ConflictIsListedWithWinnerAndLooserAndSettled()
        {
            ReplicationConflictTable table = readConflicts();
            // ConflictCount counts the entries not yet marked as solved.
            Assert.AreEqual(1, table.ConflictCount);
            ReplicationDataViewedEntity conflict = table.RepDataViewedList[0];
            // The winner is the live CfgMenuAction row with the same key, and the loser is the row
            // from the conflict table.
            Assert.AreEqual("Benutzer", ((CfgMenuActionEntity)conflict.ReplicationConflictWinner).Title);
            Assert.AreEqual("Nutzer", ((CfgMenuActionEntity)conflict.ReplicationConflictLooser).Title);
            // The loser text includes the change time written into the conflict row, day first and
            // separated by dots.
            StringAssert.Contains("03.02.2011 04:05:06", conflict.LooserInfoText);

            conflict.IsSolved = true;
            conflict.Comment = "Gewinner bleibt";
            // Saving stores the solved flag and the comment, so the next read sees them.
            conflict.Save();

            // Read again, the settled conflict is the same tracked entry and no longer open.
            table = readConflicts();
            // Re-reading finds the same entry again rather than adding a second one for the same
            // conflict row.
            Assert.AreEqual(1, table.RepDataViewedList.Count);
            Assert.AreEqual(0, table.ConflictCount);
            Assert.AreEqual("Gewinner bleibt", table.RepDataViewedList[0].Comment);
        }

        [Test]
        public void DetailControlSettlesTheSelectedConflict()
        {
            // A new read, so the control gets its own entity objects.
            List<ReplicationConflictTable> tables = ReplicationConflictManager.GetAllReplicationConflictTables(_db.Environment.Database, Publication);
            ReplicationDataViewedEntity conflict = tables[0].RepDataViewedList[0];
            // Reset in memory because ConflictIsListedWithWinnerAndLooserAndSettled may already
            // have saved it as solved. The check box then has a change to make.
            conflict.IsSolved = false;
            // The dialog that holds this control, opened by a double-click in the table list.
            using (Form form = new ReplicationConflictTableDetailForm())
            {
                // The form already contains the control, and Single() fails if it held none or
                // several.
                ConflictTableDetailControl control = allControls(form).OfType<ConflictTableDetailControl>().Single();
                // Shown before data is bound, so the form and its child controls exist when the
                // list is set.
                form.Show();
                control.SetConflictTablesList(tables, tables[0]);
                // AreSame checks that the binding source's current item is the very entity from
                // the list, not a copy.
                Assert.AreSame(conflict, control.ReplicationDataViewedBindingSource.Current);

                CheckBox solved = allControls(control).OfType<CheckBox>().Single();
                // Ticking the box writes through the binding into the entity.
                solved.Checked = true;
                Assert.IsTrue(conflict.IsSolved);
                // The count drops to 0 without a save, so it follows the flag in memory.
                Assert.AreEqual(0, tables[0].ConflictCount);
                // Not saved: the dialog's Save writes it (UIFrameworkBaseForm.Save).
                conflict.UndoChanges();
            }
        }

        [Test]
        public void ListControlShowsTheConflictTablesOfTheDatabase()
        {
            using (Form form = new Form())
            {
                // The control is added to a shown form so that loading the data fills a created
                // ListBox.
                ConflictTableListControl control = new ConflictTableListControl();
                form.Controls.Add(control);
                form.Show();
                // A ReplicationDatabase for the same publication and environment as the setup, so
                // the control finds the one conflict table.
                control.LoadConflictTables(new ReplicationDatabase(Publication, _db.Environment));
                ListBox list = allControls(control).OfType<ListBox>().Single();
                Assert.AreEqual(1, list.Items.Count);
                // The item text starts with the article's owner and name, "Core" and
                // "CfgMenuAction", as given to SysMergeArticlesEntity, followed by details in
                // parentheses.
                StringAssert.StartsWith("Core.CfgMenuAction (", list.GetItemText(list.Items[0]));
            }
        }

        [Test]
        public void MenuOpensTheConflictScreens()
        {
            // The children of one menu node, which the test expects to be the three conflict
            // screens.
            List<CfgMenuNodeEntity> nodes = CfgMenuNodeDAC.Instance.FindAll()
                .Where(n => n.ParentCfgMenuNodeID == new Guid("0c000000-0000-0000-0000-000000030000")).ToList();
            Assert.AreEqual(3, nodes.Count);
            foreach (CfgMenuNodeEntity node in nodes)
            {
                Assert.AreEqual("ShowForm", node.CfgMenuActionObj.ActionName);
                // The menu action's Parameter must name exactly one type in the replication UI
                // assembly. Single() fails otherwise.
                Type form = typeof(ReplicationConflictTablesForm).Assembly.GetTypes().Single(t => t.Name == node.CfgMenuActionObj.Parameter);
                // The seeded admin must be allowed to use each menu action. The node title labels
                // a failure.
                Assert.IsTrue(UserRightsManager.Instance.HasRightForMenuAction(node.CfgMenuActionObj), node.Title);
                // As the program start checks every new screen (MainUIBootstrapper): read right on its main type.
                using (CoreBelmeVioEditBaseForm screen = (CoreBelmeVioEditBaseForm)Activator.CreateInstance(form))
                {
                    // Creating the screen exposes its MainType, and the user needs read permission
                    // on it.
                    Assert.IsTrue(UserRightsManager.Instance.GetPermission(screen.MainType).Read, node.Title);
                }
            }
        }

        /// <summary>
        /// Walks depth first: each child is returned before its own descendants, so controls nested
        /// in panels or user controls are found too.
        /// </summary>
        private static IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in allControls(c))
                    yield return inner;
            }
        }
    }
}
