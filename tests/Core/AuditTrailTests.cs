/*
 * Tests the audit log that saving entities writes while the static switch
 * BelmeVioBaseEntity.UseExtendedLogging is on, on the Core database that CoreSetUp creates for the
 * fixture. Each test logs in as admin, sets the switch, saves menu actions or menu nodes and reads
 * the log back by the saved row's ID through LogDataRowDAC and LogDataFieldDAC.
 */
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>The audit trail that BelmeVioBaseEntity.Save writes with extended logging.</summary>
    [TestFixture]
    public class AuditTrailTests : CoreSetUp
    {
        /// <summary>
        /// The login must succeed, because the row test compares each log row's CfgUserID with the
        /// logged-in user's ID.
        /// </summary>
        [SetUp]
        public void LoginAdmin()
        {
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
        }

        [TearDown]
        public void LoggingOff()
        {
            // The switch is static, so resetting it here keeps later tests, including
            // SavingWithoutExtendedLoggingWritesRowsNoRows, from logging.
            BelmeVioBaseEntity.UseExtendedLogging = false;
        }

        /// <summary>
        /// The action is left unsaved so that each test saves it after it has set the switch.
        /// </summary>
        private static CfgMenuActionEntity newAction(string title)
        {
            CfgMenuActionEntity action = new CfgMenuActionEntity();
            action.ActionName = "ShowForm";
            action.Parameter = "GlobalSettingEntity";
            action.Title = title;
            return action;
        }

        [Test]
        public void SavingWithExtendedLoggingWritesRowAndChangedFields()
        {
            BelmeVioBaseEntity.UseExtendedLogging = true;
            CfgMenuActionEntity action = newAction("Einstellungen");
            action.Save();
            action.Title = "Globale Einstellungen";
            action.Save();

            var rows = LogDataRowDAC.Instance.FindByDataRowID(action.CfgMenuActionID);
            // Two saves of one entity give an insert row and then an update row; AreEquivalent
            // ignores their order.
            CollectionAssert.AreEquivalent(new[] { (int)ECfgLogDataRowType.Insert, (int)ECfgLogDataRowType.Update }, rows.Select(r => r.CfgLogDataRowTypeID).ToArray());
            // The cast to Guid? lets the ID be compared with the log row's nullable CfgUserID.
            Assert.IsTrue(rows.All(r => (System.Guid?)UserRightsManager.Instance.CurrentCfgUser.CfgUserID == r.CfgUserID));

            // Single fails if the title change is logged twice or not at all.
            var title = LogDataFieldDAC.Instance.FindLogData(action.CfgMenuActionID).Single(f => f.NewValue == "Globale Einstellungen");
            Assert.AreEqual("Einstellungen", title.OldValue);
        }

        [Test]
        public void AFieldNamedAsAnotherTablesFieldIsLoggedUnderItsOwnTable()
        {
            BelmeVioBaseEntity.UseExtendedLogging = true;
            // A saved menu action whose Title matches the node's makes a Title field definition
            // exist for another table; the change must still name Core.CfgMenuNode.
            newAction("Berichte").Save();
            CfgMenuNodeEntity node = new CfgMenuNodeEntity();
            node.Title = "Berichte";
            node.Save();
            node.Title = "Auswertungen";
            node.Save();

            var title = LogDataFieldDAC.Instance.FindLogData(node.CfgMenuNodeID).Single(f => f.NewValue == "Auswertungen");
            Assert.AreEqual("Core.CfgMenuNode", title.CfgFieldDefinitionObj.CfgTableDefinitionObj.Name);
        }

        [Test]
        public void KeyChangedTwiceBeforeSavingLogsTheStoredValueAsOld()
        {
            BelmeVioBaseEntity.UseExtendedLogging = true;
            CfgMenuActionEntity first = newAction("Erste"), second = newAction("Zweite"), third = newAction("Dritte");
            first.Save();
            second.Save();
            third.Save();
            CfgMenuNodeEntity node = new CfgMenuNodeEntity();
            node.Title = "Knoten";
            node.IsActive = true;
            node.CfgMenuActionID = first.CfgMenuActionID;
            node.Save();
            // The key changes twice before one save, first to second and then to third, so the old
            // value must be first's stored ID, not second's.
            node.CfgMenuActionID = second.CfgMenuActionID;
            node.CfgMenuActionID = third.CfgMenuActionID;
            node.Save();

            var key = LogDataFieldDAC.Instance.FindLogData(node.CfgMenuNodeID).SelectMany(f => f.LogDataFieldLstObj).Single(f => f.NewValue == third.CfgMenuActionID.ToString());
            Assert.AreEqual(first.CfgMenuActionID.ToString(), key.OldValue);
        }

        [Test]
        public void SavingWithoutExtendedLoggingWritesNoRows()
        {
            CfgMenuActionEntity action = newAction("Drucker");
            action.Save();
            // Zero rows relies on the switch being off, which the teardown restores.
            Assert.AreEqual(0, LogDataRowDAC.Instance.FindByDataRowID(action.CfgMenuActionID).Count);
        }
    }
}
