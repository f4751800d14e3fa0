/*
 * Drives the running Trainingstimer window through real screen clicks and keystrokes for import
 * tests, and writes an import file those tests can feed in. Each public UI method runs its steps
 * inside remote: it clicks a tree node through clickTreeNode, waits for the window that opens,
 * then reads or changes it. Control lookups and property reads go through TrtStart.OnUi, while
 * clicks and typing go through ScreenClick. The nodes and all helpers flatten the tree and a
 * form's control hierarchy for those lookups. WriteTrainingDataFile runs locally without remote:
 * it builds one group, one sub-group and one person per athlete, each with a period or a period
 * appointment, and serializes them into a zip file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.ImportExport.Container;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.ThemiSync;
using ICSharpCode.SharpZipLib.Zip;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// In the tree "Datenaustausch", there "Importieren...", the file's path typed into the file
        /// dialog and Return: 081's import of the training data of another installation.
        /// </summary>
        public void ImportTrainingData(string file)
        {
            remote(() =>
            {
                clickTreeNode("Datenaustausch", 1);
                // The lambda yields null until a visible SyncManagerForm exists, which keeps
                // waitFor waiting for up to the given 30.
                SyncManagerForm exchange = TrtStart.waitFor(() => Application.OpenForms.OfType<SyncManagerForm>().FirstOrDefault(f => f.Visible), "Datenaustausch", 30);
                ScreenClick.At(exchange.Controls.OfType<Button>().First(b => b.Text == "Importieren..."));
                // The file dialog is taken to be whichever visible form is modal, so another modal
                // form open at that moment would be picked instead.
                Form dialog = TrtStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal), "file dialog", 30);
                // Allows half a second after the dialog turns visible before keys are sent to it.
                System.Threading.Thread.Sleep(500);
                ScreenClick.Type(dialog, file);
                ScreenClick.Key(dialog, "Return");
                // The exchange form being disposed is what marks the import as finished; the
                // lambda answers null until then and boxes true after, because only a non-null
                // value ends the wait.
                return TrtStart.waitFor(() => exchange.IsDisposed ? (object)true : null, "import", 60);
            });
        }

        /// <summary>The athletes and groups listed on the start page.</summary>
        public string[] StartPage()
        {
            // The start page's list field is private, so field reads it by reflection; the items'
            // ToString texts are the names returned.
            return remote(() => TrtStart.OnUi(() => ((ListBox)field(TrtStart.MainForm.MdiChildren.OfType<BrivoNor.Trainingstimer.UI.TrtStartPage>().First(), "_calendarResourceListBox")).Items.Cast<object>().Select(o => o.ToString()).ToArray()));
        }

        /// <summary>
        /// "Gruppen und Rechte" from the tree: the group's row clicked, the resources ticked in its
        /// "Berechtigung Menü-Aktionen" (the list scrolled by the wheel where one lies below), "Speichern".
        /// </summary>
        public void GrantMenuActions(string group, string[] titles)
        {
            remote(() =>
            {
                clickTreeNode("Gruppen und Rechte", 1);
                Form rights = TrtStart.waitFor(() => TrtStart.OnUi(() => TrtStart.MainForm.MdiChildren.FirstOrDefault(f => f.Text == "Gruppen und Rechte" && f.Visible)), "Gruppen und Rechte", 30);
                System.Threading.Thread.Sleep(1000);
                // group.Equals is the string overload taking an object, so only a cell whose
                // FormattedValue is that exact string matches; the first visible grid holding such
                // a cell is used.
                DataGridView groups = TrtStart.OnUi(() => all(rights).OfType<DataGridView>().First(v => v.Visible && v.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => group.Equals(c.FormattedValue)))));
                Rectangle row = TrtStart.OnUi(() =>
                {
                    DataGridViewCell cell = groups.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => group.Equals(c.FormattedValue));
                    return groups.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                });
                // Clicks the cell's centre, for example a rectangle at X 100 with width 80 gives X
                // 140.
                ScreenClick.At(groups, new Point(row.X + row.Width / 2, row.Y + row.Height / 2));
                CheckedListBox actions = TrtStart.OnUi(() => all(rights).OfType<CheckedListBox>().First());
                // Waits until titles[0] is listed, as the sign that the clicked group's rights
                // have loaded; titles must therefore hold at least one entry.
                TrtStart.waitFor(() => TrtStart.OnUi(() => actions.Items.Cast<object>().Any(i => i.ToString() == titles[0]) ? (object)true : null), "rights of " + group, 30);
                foreach (string title in titles)
                {
                    // The rectangle is recomputed on each call because every scroll step shifts
                    // where the item lies.
                    Func<Rectangle> item = () => TrtStart.OnUi(() => actions.GetItemRectangle(actions.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(title)));
                    while (item().Bottom > TrtStart.OnUi(() => actions.ClientSize.Height)) ScreenClick.At(actions, button: 5);
                    Rectangle place = item();
                    // Clicks 6 pixels in from the item's left edge, the side where a
                    // CheckedListBox draws its check box, halfway down the item.
                    ScreenClick.At(actions, new Point(place.X + 6, place.Y + place.Height / 2));
                }
                ScreenClick.At(all(rights).First(c => c.Text == "Speichern" && c.Visible));
                // Saving counts as done only when every title is checked and "Speichern" has
                // turned disabled again.
                return TrtStart.waitFor(() => TrtStart.OnUi(() => titles.All(t => actions.CheckedItems.Cast<object>().Any(i => i.ToString() == t))
                    && !all(rights).First(c => c.Text == "Speichern").Enabled ? (object)true : null), "rights saved", 30);
            });
        }

        /// <summary>A double click on the resource in the tree: the title of the calendar that opens (closed again).</summary>
        public string CalendarFromTree(string title)
        {
            return remote(() =>
            {
                // Snapshot of the calendars already open, so that the new one can be told apart
                // from them.
                List<MajorForm> before = Application.OpenForms.OfType<MajorForm>().ToList();
                // A count of 2 makes the click a double click.
                clickTreeNode(title, 2);
                MajorForm calendar = TrtStart.waitFor(() => Application.OpenForms.OfType<MajorForm>().FirstOrDefault(f => !before.Contains(f) && f.Visible), "calendar of " + title, 60);
                string shown = TrtStart.OnUi(() => calendar.Text);
                // The calendar is closed again so later steps find the same set of forms as
                // before.
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// Finds the first node with the given text at any depth, in the order nodes yields, and
        /// clicks its centre count times; First throws if no node has that text.
        /// </summary>
        private static void clickTreeNode(string text, int count)
        {
            TreeView tree = TrtStart.MainForm.MenuUltraTree;
            Rectangle node = TrtStart.OnUi(() => nodes(tree.Nodes).First(n => n.Text == text).Bounds);
            ScreenClick.At(tree, new Point(node.X + node.Width / 2, node.Y + node.Height / 2), count: count);
        }

        /// <summary>
        /// Depth-first pre-order traversal: each node comes before its own children, and siblings
        /// keep their collection order.
        /// </summary>
        private static IEnumerable<TreeNode> nodes(TreeNodeCollection list)
        {
            return list.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
        }

        /// <summary>
        /// Yields every descendant of parent in pre-order, without parent itself.
        /// </summary>
        private static IEnumerable<Control> all(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));
        }

        /// <summary>
        /// The file of another installation's export (081's layout: its TrainingDataContainer as
        /// DataContract XML in the zip entry "Content"): the athletes, each with last year's period
        /// (those of byAppointment with a period appointment instead), in the sub-group of a group.
        /// </summary>
        public static void WriteTrainingDataFile(string path, string group, string subGroup, string[] athletes, string[] byAppointment = null)
        {
            // One timestamp serves every created and changed field, so all objects in the file
            // carry the same time.
            DateTime now = DateTime.Now;
            // The user ID is fixed, while group and sub-group get fresh IDs on each call, so two
            // files never share them.
            Guid user = new Guid("0a000000-0000-0000-0000-000000000001"), groupID = Guid.NewGuid(), subGroupID = Guid.NewGuid();
            GroupVO groupVO = new GroupVO { GroupID = groupID, CfgMenuNodeID = groupID, ParentCfgMenuNodeID = new Guid("e9bda6dd-2451-483d-9fc1-00a2e672b065"), Name = group, Title = group, IsActive = true, IsExpanded = true,
                ObjectCreatedDateTime = now, ObjectChangedDateTime = now, ObjectCreatedUserID = user, ObjectChangedUserID = user };
            // The sub-group's ID is reused as its calendar resource ID, menu action ID and
            // Parameter text, the same pattern the persons follow below with their own ID.
            SubGroupVO subGroupVO = new SubGroupVO { SubGroupID = subGroupID, CalendarResourceID = subGroupID, CfgMenuActionID = subGroupID, GroupID = groupID, GroupObj = groupVO, Name = subGroup, Title = subGroup,
                ResourceTypeID = 2, ActionName = "OpenCalendarResouce", Parameter = subGroupID.ToString(), ObjectCreatedDateTime = now, ObjectChangedDateTime = now, ObjectCreatedUserID = user, ObjectChangedUserID = user };
            List<PeriodVO> periods = new List<PeriodVO>();
            List<PeriodAppointmentVO> appointments = new List<PeriodAppointmentVO>();
            // Periods start at midnight one year before today and end six days later, spanning
            // seven calendar days.
            DateTime start = now.Date.AddYears(-1);
            foreach (string athlete in athletes)
            {
                Guid id = Guid.NewGuid();
                // The athlete text is split at spaces, so "Alpha Beta" gives LastName "Alpha" and
                // FirstName "Beta"; any third word is dropped, and a name without a space throws
                // IndexOutOfRangeException.
                PersonVO person = new PersonVO { PersonID = id, CalendarResourceID = id, CfgMenuActionID = id, LastName = athlete.Split(' ')[0], FirstName = athlete.Split(' ')[1], Title = athlete, SubGroupObj = subGroupVO,
                    ResourceTypeID = 1, ActionName = "OpenCalendarResouce", Parameter = id.ToString(), ObjectCreatedDateTime = now, ObjectChangedDateTime = now, ObjectCreatedUserID = user, ObjectChangedUserID = user };
                // With byAppointment null every athlete gets a period; a name listed twice in
                // athletes yields two persons with different IDs.
                if (byAppointment != null && byAppointment.Contains(athlete))
                    appointments.Add(new PeriodAppointmentVO { PeriodAppointmentID = Guid.NewGuid(), CalendarResourceID = id, CalendarResourceObj = person, Name = "Trainingslager", Description = "", StartDate = start, EndDate = start.AddDays(6),
                        ObjectCreatedDateTime = now, ObjectChangedDateTime = now, ObjectCreatedUserID = user, ObjectChangedUserID = user });
                else
                    periods.Add(new PeriodVO { PeriodID = Guid.NewGuid(), CalendarResourceID = id, CalendarResourceObj = person, Name = "Vorbereitung", StartDate = start, EndDate = start.AddDays(6),
                        ObjectCreatedDateTime = now, ObjectChangedDateTime = now, ObjectCreatedUserID = user, ObjectChangedUserID = user });
            }
            // File.Create overwrites any existing file at path.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                zip.PutNextEntry(new ZipEntry("Content"));
                // The persons, sub-group and group have no list of their own here and are
                // reachable only through CalendarResourceObj, SubGroupObj and GroupObj; the module
                // appointment list is set to an empty list rather than left null.
                new DataContractSerializer(typeof(TrainingDataContainer)).WriteObject(zip, new TrainingDataContainer { TrainingModuleAppointmentLstObj = new List<TrainingModuleAppointmentVO>(), PeriodLstObj = periods, PeriodAppointmentLstObj = appointments });
                // Finishes the "Content" entry before the zip stream is disposed.
                zip.CloseEntry();
            }
        }
    }
}
