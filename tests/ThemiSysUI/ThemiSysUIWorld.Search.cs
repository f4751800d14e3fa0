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
using BrivoNor.Tests.Common;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        /// <summary>
        /// Imports the file; in its details dialog the user ticks the document type "E-Mail" (a click
        /// on its check box, a second one where the first only marked it), clicks into its field
        /// "Betreff", types the subject and presses "Speichern".
        /// </summary>
        public List<string> ImportWithSubject(string sourceFile, string targetFolder, string subject)
        {
            Thread clicks = null;
            Exception failed = null;
            List<string> dialogs = ImportThroughFileImportForm(sourceFile, targetFolder, dialog =>
            {
                if (clicks == null)
                {
                    // the hand's thread, while the dialog's message loop runs
                    clicks = new Thread(() =>
                    {
                        try
                        {
                            CheckedListBox types = ui(dialog, () => (CheckedListBox)field(field(dialog, "documentTypeDataBoundCheckedListBox"), "innerCheckedListBox"));
                            int index = ui(types, () => types.Items.Cast<object>().Select(t => t.ToString()).ToList().IndexOf("E-Mail"));
                            Rectangle item = ui(types, () => types.GetItemRectangle(index));
                            ScreenClick.At(types, new Point(item.X + 8, item.Y + item.Height / 2));
                            if (!ui(types, () => types.GetItemChecked(index)))
                            {
                                ScreenClick.At(types, new Point(item.X + 8, item.Y + item.Height / 2));
                            }
                            TextBox value = waitFor(dialog, () => ((Control)field(field(dialog, "mdControl1"), "panel1")).Controls.OfType<MdLineControl>()
                                .Where(line => ((Label)field(line, "fieldLabel")).Text == "Betreff")
                                .Select(line => ((Control)field(line, "editorPanel")).Controls.OfType<TextBox>().Single()).FirstOrDefault());
                            ScreenClick.At(value);
                            ScreenClick.Type(value, subject);
                            ScreenClick.At(ui(dialog, () => (Button)field(dialog, "saveButton")));
                        }
                        catch (Exception ex)
                        {
                            failed = ex;
                        }
                    });
                    clicks.IsBackground = true;
                    clicks.Start();
                }
                if (clicks.IsAlive)
                {
                    return false;
                }
                if (failed != null)
                {
                    dialog.Close();
                }
                return true;
            }).Dialogs;
            if (failed != null)
            {
                throw new Exception("On the screen: " + failed);
            }
            return dialogs;
        }

        /// <summary>
        /// Searches in the search form: with a subject, the document type "E-Mail" typed into its
        /// combo, "+ Kriterium", the field "Betreff" chosen in the new line's field list (arrow keys)
        /// and the value typed; with a word, the word typed into "Textinhalt"; then "Suchen". Returns
        /// the names found.
        /// </summary>
        public List<string> SearchInSearchForm(string subject, string word)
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
                    Control criteria = (Control)field(search, "dfsCriteriaInfragistics1");
                    hand(() =>
                    {
                        if (subject != null)
                        {
                            // typed into the combo and taken with Return (its list opens beyond the screen here)
                            ScreenClick.At((Control)field(documentType, "textBoxIntern"));
                            ScreenClick.Type(documentType, "E-Mail");
                            ScreenClick.Key(documentType, "Return");
                            ScreenClick.At((Button)field(criteria, "_addButton"));
                            DFSCriteriaLine line = waitFor(criteria, () => criteria.Controls.OfType<DFSCriteriaLine>().SingleOrDefault());
                            ComboBox fields = (ComboBox)field(line, "fieldComboBox");
                            ScreenClick.At(fields);
                            // arrow keys through the fields until the combo shows "Betreff" (down, then up from the last)
                            string key = "Down", shown = null;
                            while (ui(fields, () => fields.Text) != "Betreff")
                            {
                                if (shown == ui(fields, () => fields.Text))
                                {
                                    key = key == "Down" ? "Up" : throw new Exception("no field Betreff");
                                }
                                shown = ui(fields, () => fields.Text);
                                ScreenClick.Key(fields, key);
                            }
                            Control value = waitFor(line, () => (Control)field(line, "actualControl"));
                            ScreenClick.At(value);
                            ScreenClick.Type(value, subject);
                        }
                        if (word != null)
                        {
                            ScreenClick.At((Control)field(search, "contentTextBox"));
                            ScreenClick.Type(search, word);
                        }
                        ScreenClick.At((Button)field(search, "searchButton"));
                    });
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
                    // the form can count a shown document as changed: closing asks then, "No" discards
                    using (Control thread = new Control())
                    {
                        thread.CreateControl();
                        hand(() =>
                        {
                            Form question = waitFor(thread, () => form.IsDisposed ? form : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                            if (question != form)
                            {
                                ScreenClick.At(ui(question, () => question.Controls.OfType<Button>().First(b => b.Text == "No")));
                            }
                        }, form.Close);
                    }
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
