using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Rights;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// Screens brought back from their tree entries while another screen is maximized in front
    /// of them: they are activated as the one in front.
    /// </summary>
    [TestFixture]
    public class MldAdminScreenTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        [Test]
        public void AnOpenUsersScreenBroughtBackFromTheTreeListsEachGroupMadeMeanwhile()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer"), groups = null;
            try
            {
                CheckedListBox list = MldStart.control(users, "coreCfgUserGroupDataBoundCheckedListBox").Controls.OfType<CheckedListBox>().Single();
                // the second time too (Mono raised no Activated for a screen it had not deactivated)
                foreach (string name in new[] { "Gruppe A" + DateTime.Now.Ticks, "Gruppe B" + DateTime.Now.Ticks })
                {
                    groups = MldMdiTests.clickTreeEntry("Gruppen und Rechte");
                    MldStart.settle("Gruppen und Rechte");
                    ScreenClick.At(button(groups, "newButton"));
                    ScreenClick.At((Control)typeof(CfgGroupForm).GetField("nameTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(groups));
                    ScreenClick.Type(groups, name);
                    ScreenClick.At(button(groups, "saveButton"));
                    MldStart.waitFor(() => (bool)groups.Invoke((Func<bool>)(() => !button(groups, "saveButton").Enabled)) ? (object)true : null, "the group saved", 30);
                    Assert.AreSame(users, MldMdiTests.clickTreeEntry("Benutzer"));
                    MldStart.waitFor(() => (bool)list.Invoke((Func<bool>)(() => list.Items.Cast<object>().Any(o => o.ToString() == name))) ? (object)true : null, name + " in 'Gruppe für Berechtigung'", 30);
                }
                // brought back maximized, and maximized again by its own button once restored
                MldStart.settle("Benutzer");
                MldMdiTests.assertMaximized(users);
                MldMdiTests.clickRestore(users);
                MldMdiTests.clickTitleButton(users, "MaximizeButton");
                MldStart.waitFor(() => (bool)users.Invoke((Func<bool>)(() => users.WindowState == FormWindowState.Maximized)) ? (object)true : null, "Benutzer maximized by its button", 30);
                MldMdiTests.assertMaximized(users);
            }
            finally
            {
                if (groups != null && !groups.IsDisposed) MldStart.closeWindow(groups);
                MldStart.closeWindow(users);
            }
        }

        [Test]
        public void TheStartPageBroughtBackFromTheTreeBehindAMaximizedScreenFillsTheMdiArea()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer");
            try
            {
                MldMdiTests.assertMaximized(users);
                Form start = MldMdiTests.clickTreeEntry("Startseite", "MldStartPage");
                // Mono brought it to the front without activating it: it came back restored, its buttons doing nothing
                MldStart.waitFor(() => MldStart.MainForm.Invoke((Func<Form>)(() => MldStart.MainForm.ActiveMdiChild)) == start ? (object)true : null, "the start page active", 30);
                MldStart.settle("the start page");
                MldMdiTests.assertMaximized(start);
            }
            finally
            {
                MldStart.closeWindow(users);
            }
        }

        /// <summary>The edit form's own button (the entity rights' strip has buttons of the same names).</summary>
        internal static Control button(Form form, string name)
        {
            return (Control)typeof(CoreBelmeVioEditBaseForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
