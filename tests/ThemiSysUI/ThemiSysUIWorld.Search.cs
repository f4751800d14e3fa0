using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Controls.MetaData;
using BrivoNor.ThemiSys.UI.Forms.Search;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        /// <summary>
        /// Imports the file; in its details dialog the user ticks the document type "E-Mail",
        /// types the subject into its field "Betreff" and presses "Speichern".
        /// </summary>
        public List<string> ImportWithSubject(string sourceFile, string targetFolder, string subject)
        {
            bool ticked = false;
            return ImportThroughFileImportForm(sourceFile, targetFolder, dialog =>
            {
                CheckedListBox types = (CheckedListBox)field(field(dialog, "documentTypeDataBoundCheckedListBox"), "innerCheckedListBox");
                if (!ticked)
                {
                    ticked = true;
                    types.SetItemChecked(types.Items.Cast<object>().Select(t => t.ToString()).ToList().IndexOf("E-Mail"), true);
                    return false;
                }
                foreach (MdLineControl line in ((Control)field(field(dialog, "mdControl1"), "panel1")).Controls.OfType<MdLineControl>())
                {
                    if (((Label)field(line, "fieldLabel")).Text == "Betreff")
                    {
                        ((Control)field(line, "editorPanel")).Controls.OfType<TextBox>().Single().Text = subject;
                    }
                }
                ((Button)field(dialog, "saveButton")).PerformClick();
                return true;
            }).Dialogs;
        }

        /// <summary>
        /// Searches in the search form: document type "E-Mail", the criterion
        /// "Betreff" = value in the metadata criteria, "Suchen"; returns the names found.
        /// </summary>
        public List<string> SearchBySubject(string subject)
        {
            return remote(() =>
            {
                List<string> found = new List<string>();
                using (Form form = FormManager.Instance.GetForm(typeof(ThemiSysSearchForm)))
                {
                    form.Show();
                    pump();
                    DmsSearchControl search = (DmsSearchControl)field(form, "dmsSearchControl1");
                    IBOFCombo documentType = (IBOFCombo)field(search, "documentTypeIDIbofCombo");
                    chooseFromList(documentType, "E-Mail");
                    if (!(documentType.SelectedObject is DocumentTypeEntity) || ((DocumentTypeEntity)documentType.SelectedObject).Title != "E-Mail")
                    {
                        throw new Exception("the document type was not chosen from the combo's list");
                    }

                    // "+ Kriterium", the field "Betreff" chosen in the new line's field list, the value typed
                    Control criteria = (Control)field(search, "dfsCriteriaInfragistics1");
                    ((Button)field(criteria, "_addButton")).PerformClick();
                    pump();
                    DFSCriteriaLine line = criteria.Controls.OfType<DFSCriteriaLine>().Single();
                    ComboBox fields = (ComboBox)field(line, "fieldComboBox");
                    fields.SelectedIndex = fields.Items.Cast<IDFSField>().ToList().FindIndex(f => f.FieldTitle == "Betreff");
                    pump();
                    ((Control)field(line, "actualControl")).Text = subject;
                    pump();

                    ((Button)field(search, "searchButton")).PerformClick();
                    Thread searchThread = (Thread)field(search, "_searchThread");
                    while (searchThread.IsAlive)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    pump();
                    foreach (object document in search.DocumentEntityBindingSource.List)
                    {
                        found.Add(((DocumentEntity)document).Name);
                    }
                    // the form counts the shown document as changed: "Rückgängig" before it is closed
                    ((Button)field(form, "undoButton")).PerformClick();
                    form.Close();
                }
                return found;
            });
        }

        /// <summary>Chooses from the combo's list: its arrow, then a click on the row with the text.</summary>
        private static void chooseFromList(IBOFCombo combo, string text)
        {
            ((Button)combo.Controls.Find("dropDownButton", true)[0]).PerformClick();
            pump();
            clickCell(Application.OpenForms.OfType<PopupForm>().Where(f => f.Visible)
                .SelectMany(f => f.Controls.Find("popupGridEx", true)).Single().Controls.OfType<DataGridView>().Single(), text);
        }

        /// <summary>A click on the cell with the text in the grid's rows.</summary>
        private static void clickCell(DataGridView list, string text)
        {
            DataGridViewCell row = list.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => text.Equals(c.FormattedValue));
            Rectangle cell = list.GetCellDisplayRectangle(row.ColumnIndex, row.RowIndex, false);
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string e in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(e, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(list, new object[] { at });
            }
            pump();
        }
    }
}
