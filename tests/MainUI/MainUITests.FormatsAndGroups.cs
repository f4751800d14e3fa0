using System;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.MainUI
{
    /// <summary>Grid-Formate switching formats with any band current; a group made listed in an open users screen.</summary>
    public partial class MainUITests
    {
        [Test]
        public void GridFormateSwitchesFormatsWithAnyBandOrBandLayoutCurrent()
        {
            // the users' format (three bands) is stored with the users' grid layout
            Form screen = clickTreeEntry("Benutzer");
            try
            {
                saveLayoutForMe((GFUltraGrid)MainUIStart.Find(screen, "belmeVioUltraGridMain"));
            }
            finally
            {
                MainUIStart.Close(screen, DialogResult.Cancel);
            }
            screen = clickTreeEntry("Grid-Formate");
            try
            {
                GFUltraGrid formats = (GFUltraGrid)MainUIStart.Find(screen, "belmeVioUltraGridMain");
                GFGridFormatEntity users = null, other = null;
                MainUIStart.OnUi(() =>
                {
                    users = formats.Rows.Select(r => (GFGridFormatEntity)r.ListObject).First(f => f.GFBandLstObj.Count > 2);
                    other = formats.Rows.Select(r => (GFGridFormatEntity)r.ListObject).First(f => f.GFBandLstObj.Count == 1);
                });
                Func<string, GFUltraGrid> list = name => (GFUltraGrid)((BelmeVioEditBasicDataPopupControl)MainUIStart.Find(screen, name)).belmeVioUltraGrid;
                Func<string, object[]> rows = name => list(name).Rows.Select(r => r.ListObject).ToArray();
                TabControl tabs = (TabControl)MainUIStart.Find(screen, "ultraTabControl1");

                // "Band's and Column's": the users' format's second band, then the other format
                clickTab(tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "Band's and Column's"));
                clickRow(formats, users);
                clickRow(list("gFBandBelmeVioEditBasicDataControl"), users.GFBandLstObj[1]);
                MainUIStart.OnUi(() => CollectionAssert.AreEqual(users.GFBandLstObj[1].GFColumnLstObj, rows("gFColumnBelmeVioEditBasicDataPopupControl"), "the second band's columns"));
                clickRow(formats, other);
                assertNoErrorBox();
                Assert.AreEqual(other.Name, MainUIStart.Text(screen, "nameTextBox"));
                MainUIStart.OnUi(() =>
                {
                    CollectionAssert.AreEqual(other.GFBandLstObj, rows("gFBandBelmeVioEditBasicDataControl"), "the other format's bands");
                    CollectionAssert.AreEqual(other.GFBandLstObj[0].GFColumnLstObj, rows("gFColumnBelmeVioEditBasicDataPopupControl"), "its band's columns");
                });

                // "Layout's": the users' format's last band layout, then the other format
                clickRow(formats, users);
                clickTab(tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "Layout's"));
                GFGridFormatLayoutStorageEntity usersLayout = users.GFGridFormatLayoutStorageLstObj[0], otherLayout = other.GFGridFormatLayoutStorageLstObj[0];
                clickRow(list("gFBandLayoutStorageBelmeVioEditBasicDataPopupControl"), usersLayout.GFBandLayoutStorageLstObj.Last());
                clickRow(formats, other);
                assertNoErrorBox();
                Assert.AreEqual(other.Name, MainUIStart.Text(screen, "nameTextBox"));
                MainUIStart.OnUi(() =>
                {
                    CollectionAssert.AreEqual(other.GFGridFormatLayoutStorageLstObj, rows("gfGridFormatLayoutStorageBelmeVioEditBasicDataControl"), "the other format's layouts");
                    CollectionAssert.AreEqual(otherLayout.GFBandLayoutStorageLstObj, rows("gFBandLayoutStorageBelmeVioEditBasicDataPopupControl"), "its band layouts");
                    CollectionAssert.AreEqual(otherLayout.GFBandLayoutStorageLstObj[0].GFBandLayoutStorageColumnLstObj, rows("gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl"), "its column layouts");
                });
                clickRow(formats, users);
                assertNoErrorBox();
                MainUIStart.OnUi(() => CollectionAssert.AreEqual(usersLayout.GFBandLayoutStorageLstObj, rows("gFBandLayoutStorageBelmeVioEditBasicDataPopupControl"), "the users' band layouts again"));
            }
            finally
            {
                MainUIStart.Close(screen, DialogResult.Cancel);
            }
        }

        [Test]
        public void GridFormateDeletesAndUndoesTheCopyOfAFormatWithoutBands()
        {
            // a format made without bands (and layouts), the last row
            Form screen = clickTreeEntry("Grid-Formate");
            try
            {
                GFUltraGrid formats = (GFUltraGrid)MainUIStart.Find(screen, "belmeVioUltraGridMain");
                Func<string, Control> button = name => screen.Controls["toolbarPanel"].Controls.Find(name, true)[0];
                Func<GFGridFormatEntity[]> shownFormats = () => formats.Rows.Select(r => (GFGridFormatEntity)r.ListObject).ToArray();
                // the columns that the chosen band's column list shows
                DataGridView columnList = ((BelmeVioEditBasicDataPopupControl)MainUIStart.Find(screen, "gFColumnBelmeVioEditBasicDataPopupControl")).belmeVioUltraGrid.Controls.OfType<DataGridView>().Single();
                Func<string[]> shownColumns = () => columnList.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                GFGridFormatEntity first = null, made = null;
                string[] firstsColumns = null;
                MainUIStart.OnUi(() => first = shownFormats()[0]);
                clickRow(formats, first);
                MainUIStart.OnUi(() => firstsColumns = shownColumns());
                ScreenClick.At(button("newButton"));
                ScreenClick.At(MainUIStart.Find(screen, "nameTextBox"));
                ScreenClick.Type(screen, "Wegwerf F");
                ScreenClick.At(button("saveButton"));
                assertNoErrorBox();
                MainUIStart.OnUi(() => made = shownFormats().Last());
                Assert.AreEqual("Wegwerf F", made.Name);
                // "Kopieren" of it, then "Rückgängig"
                clickRow(formats, made);
                ScreenClick.At(button("copyButton"));
                ScreenClick.At(button("undoButton"));
                assertNoErrorBox();
                // from it to the first format, back, "Löschen" and "Speichern"
                clickRow(formats, first);
                assertNoErrorBox();
                Assert.AreEqual(first.Name, MainUIStart.Text(screen, "nameTextBox"));
                MainUIStart.OnUi(() =>
                {
                    CollectionAssert.AreEqual(first.GFBandLstObj, ((BelmeVioEditBasicDataPopupControl)MainUIStart.Find(screen, "gFBandBelmeVioEditBasicDataControl")).belmeVioUltraGrid.Rows.Select(r => r.ListObject).ToArray(), "its bands");
                    CollectionAssert.AreEqual(firstsColumns, shownColumns(), "its band's columns shown as before");
                });
                clickRow(formats, made);
                ScreenClick.At(button("deleteButton"));
                assertNoErrorBox();
                ScreenClick.At(button("saveButton"));
                assertNoErrorBox();
                MainUIStart.OnUi(() => CollectionAssert.DoesNotContain(shownFormats(), made));
                Assert.IsFalse(GFGridFormatDAC.Instance.Find(new BrivoNor.Businessobjects.Finder.ComplexFinder()).Any(f => f.Name == "Wegwerf F"), "deleted from the database");
            }
            finally
            {
                MainUIStart.Close(screen, DialogResult.Cancel);
            }
        }

        [Test]
        public void AGroupMadeIsListedInTheOpenUsersScreensGroupsForRights()
        {
            Form users = clickTreeEntry("Benutzer");
            Form groups = null;
            try
            {
                groups = clickTreeEntry("Gruppen und Rechte");
                ScreenClick.At(groups.Controls.Find("newButton", true).Last());
                ScreenClick.At(MainUIStart.Find(groups, "nameTextBox"));
                ScreenClick.Type(groups, "Ergo");
                ScreenClick.At(groups.Controls.Find("saveButton", true).Last());
                Assert.IsFalse(MainUIStart.Find(groups, "statusLabel").Visible, "saved");
                Assert.AreSame(users, clickTreeEntry("Benutzer"));
                CheckedListBox list = MainUIStart.Find(users, "coreCfgUserGroupDataBoundCheckedListBox").Controls.OfType<CheckedListBox>().Single();
                MainUIStart.OnUi(() => CollectionAssert.Contains(list.Items.Cast<object>().Select(g => g.ToString()).ToList(), "Ergo"));
            }
            finally
            {
                if (groups != null)
                    MainUIStart.Close(groups, DialogResult.Cancel);
                MainUIStart.Close(users, DialogResult.Cancel);
            }
        }

        /// <summary>A click on the first shown text cell of the grid's row that shows the object.</summary>
        private static void clickRow(GFUltraGrid grid, object shown)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            System.Drawing.Rectangle cell = System.Drawing.Rectangle.Empty;
            MainUIStart.OnUi(() =>
            {
                int row = grid.Rows.Select(r => r.ListObject).ToList().IndexOf(shown);
                Assert.GreaterOrEqual(row, 0, "the row of " + shown);
                DataGridViewColumn text = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).OrderBy(c => c.DisplayIndex).First();
                cell = view.GetCellDisplayRectangle(text.Index, row, false);
            });
            clickAt(view, cell);
        }

        /// <summary>No error box ("Applikationsfehler", under the test host a message box with the trace) is open.</summary>
        private static void assertNoErrorBox()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "GeneralExceptionForm"));
            if (box != null)
            {
                string message = box.GetType().Name == "MessageBoxForm"
                    ? (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box)
                    : box.Text;
                box.BeginInvoke((MethodInvoker)(() => box.DialogResult = DialogResult.OK));
                Assert.Fail("an error box: " + message);
            }
        }
    }
}
