/*
 * Builds menu nodes with ShowForm actions, exports them to XML through ExchangeFacade and imports
 * the file again. The import goes either into a second, freshly created Core database or over the
 * same node while another handle keeps the file open for reading. Comparisons go through menu(),
 * which reloads nodes from the database and flattens each one to a sortable string, so cached
 * objects cannot hide what was stored. Each test logs in the seeded admin first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>033: a menu exported as XML and imported into an empty database.</summary>
    [TestFixture]
    public class MenuExchangeTests : CoreSetUp
    {
        /// <summary>
        /// Returns an unsaved node. In the first test the children are stored only through the
        /// root's Save.
        /// </summary>
        private static CfgMenuNodeEntity node(string title, int sequence, CfgMenuActionEntity action)
        {
            CfgMenuNodeEntity n = new CfgMenuNodeEntity();
            n.Title = title;
            n.SequenceNumber = sequence;
            n.IsActive = true;
            n.CfgMenuActionObj = action;
            return n;
        }

        /// <summary>
        /// Unlike node(), the action is saved at once, so a node can refer to an action that
        /// already has its row.
        /// </summary>
        private static CfgMenuActionEntity action(string title, string parameter)
        {
            CfgMenuActionEntity a = new CfgMenuActionEntity();
            a.ActionName = "ShowForm";
            a.Parameter = parameter;
            a.Title = title;
            a.Save();
            return a;
        }

        /// <summary>"parent/child: action title, action name, parameter" for every node.</summary>
        private static string[] menu()
        {
            // Reload is switched on only for this read and reset in finally. The strings therefore
            // come from stored rows, while other code keeps using the cache.
            CfgMenuNodeDAC.Instance.ReloadCachedObjects = true;
            try
            {
                return CfgMenuNodeDAC.Instance.FindAll().Select(n =>
                    (n.CfgMenuNodeObj == null ? "" : n.CfgMenuNodeObj.Title) + "/" + n.Title + ": " +
                    (n.CfgMenuActionObj == null ? "-" : n.CfgMenuActionObj.Title + ", " + n.CfgMenuActionObj.ActionName + ", " + n.CfgMenuActionObj.Parameter))
                    .OrderBy(s => s).ToArray();
            }
            finally
            {
                CfgMenuNodeDAC.Instance.ReloadCachedObjects = false;
            }
        }

        [Test]
        public void ExportedMenuImportsIntoAnEmptyDatabaseWithTheSameNodesAndActions()
        {
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
            CfgMenuNodeEntity root = node("Testverwaltung", 0, null);
            root.AddToCfgMenuNodeLstObj(node("Testbenutzer", 0, action("Testbenutzer verwalten", "CfgUserEntity")));
            root.AddToCfgMenuNodeLstObj(node("Testgruppen", 1, action("Testgruppen verwalten", "CfgGroupEntity")));
            root.Save();
            // The schema seeds the program's own menu; the test exports only the nodes it made.
            string[] exported = menu().Where(s => s.Contains("Test")).ToArray();
            // One string for the root and one for each of its two children.
            Assert.AreEqual(3, exported.Length);
            string file = Path.Combine(CoreSetUp.Db.Folder, "menu.xml");
            ExchangeFacade.Instance.Serialize(CfgMenuNodeDAC.Instance.FindAll().Where(n => n.Title.StartsWith("Test")).ToList(), file);

            // From here calls run against the new database, so the admin logs in there again. The
            // finally block drops the new database and switches back to the shared one.
            TestDatabase empty = CoreDatabase.Create();
            try
            {
                Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
                string[] seeded = menu();
                Assert.IsFalse(seeded.Any(s => s.Contains("Test")));
                ExchangeFacade.Instance.DeserializeMenuNodesAndSave(file);
                // The import must add exactly the three exported strings to the seeded menu, with
                // nothing doubled or lost.
                CollectionAssert.AreEquivalent(seeded.Concat(exported), menu());
            }
            finally
            {
                CoreDatabase.Drop(empty);
                CoreDatabase.Use(CoreSetUp.Db);
            }
        }

        [Test]
        public void AMenuFileThatAnotherProgramHoldsOpenForReadingImports()
        {
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
            CfgMenuNodeEntity viewed = node("Ansicht", 3, null);
            viewed.Save();
            string file = Path.Combine(CoreSetUp.Db.Folder, "viewed.xml");
            ExchangeFacade.Instance.Serialize(new List<CfgMenuNodeEntity> { viewed }, file);
            viewed.SequenceNumber = 7;
            viewed.Save();
            // a viewer has the exported file open
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                ExchangeFacade.Instance.DeserializeMenuNodesAndSave(file);
            }
            CfgMenuNodeDAC.Instance.ReloadCachedObjects = true;
            try
            {
                // The file still holds sequence 3 while the stored node was changed to 7. Reading
                // 3 shows that the import read the file despite the open read handle.
                Assert.AreEqual(3, CfgMenuNodeDAC.Instance.FindByTitle("Ansicht")[0].SequenceNumber);
            }
            finally
            {
                CfgMenuNodeDAC.Instance.ReloadCachedObjects = false;
            }
        }
    }
}
