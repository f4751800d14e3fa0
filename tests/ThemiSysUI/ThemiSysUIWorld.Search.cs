using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Controls.MetaData;
using BrivoNor.Tests.Common;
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
                            // the field shows whole in its line (its line had left it 10 px, its text cut in half)
                            if (!ui(value, () =>
                            {
                                Rectangle whole = value.Parent.RectangleToScreen(value.Bounds), shown = whole;
                                for (Control parent = value.Parent; parent != null; parent = parent.Parent)
                                {
                                    shown.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
                                }
                                return shown == whole;
                            }))
                            {
                                throw new Exception("the field Betreff is cut off in its line");
                            }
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
        /// Searches in the search form, opened by a click on "Dokumentensuche" in the navigation: with a subject,
        /// the document type "E-Mail" chosen from its combo's list, "+ Kriterium", the field "Betreff" chosen in the new line's field list (arrow keys)
        /// and the value typed; with a word, the word typed into "Textinhalt"; then "Suchen". Returns
        /// whether the combo's list lay on the screen
        /// with its rows, and the names found.
        /// </summary>
        public List<string> SearchInSearchForm(string subject, string word)
        {
            List<string> found = new List<string>();
            inSearchForm(search =>
            {
                IBOFCombo documentType = (IBOFCombo)field(search, "documentTypeIDIbofCombo");
                Control criteria = (Control)field(search, "dfsCriteriaInfragistics1");
                hand(() =>
                {
                    if (subject != null)
                    {
                        found.Add(chooseFromList(documentType, "E-Mail"));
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
                found.AddRange(waitForResult(search));
            });
            return found;
        }

        /// <summary>
        /// In "Dokumentensuche" one search after another, each "name" or "name|size": the name typed into "Dateiname" (its
        /// text selected by End, Shift+Home), with a size "Erweitert" opened by a click on its header once and the size
        /// clicked in its list, then "Suchen". Returns for each the label and the names listed, sorted.
        /// </summary>
        public List<string> SearchesByFileName(params string[] searches)
        {
            List<string> seen = new List<string>();
            inSearchForm(search =>
            {
                foreach (string[] parts in searches.Select(s => s.Split('|')))
                {
                    hand(() =>
                    {
                        ScreenClick.At((Control)field(search, "fileNameTextBox"));
                        ScreenClick.Key(search, "End shift+Home");
                        ScreenClick.Type(search, parts[0]);
                        if (parts.Length > 1)
                        {
                            Control advanced = (Control)field(search, "ultraExpandableGroupBox1");
                            ComboBox sizes = (ComboBox)field(search, "fileSizeComboBox");
                            if (!ui(sizes, () => sizes.Visible))
                            {
                                ScreenClick.At(advanced, new Point(20, 8));
                            }
                            // a click on the size's row in the list that opens below the box (Mono's list window of the combo)
                            ScreenClick.At(sizes);
                            Control list = waitFor(sizes, () => (Control)field(sizes, "listbox_ctrl") is Control l && l.Visible ? l : null);
                            ScreenClick.At(list, ui(sizes, () => new Point(20, sizes.ItemHeight * sizes.FindStringExact(parts[1]) + sizes.ItemHeight / 2 + 1)));
                        }
                        ScreenClick.At((Button)field(search, "searchButton"));
                    });
                    List<string> names = waitForResult(search);
                    names.Sort();
                    seen.Add(((Label)field(search, "moreResultsLabel")).Text + ": " + string.Join(", ", names));
                }
            });
            return seen;
        }

        /// <summary>Waits for the search's thread and returns the names of the documents listed.</summary>
        private static List<string> waitForResult(DmsSearchControl search)
        {
            Thread searchThread = (Thread)field(search, "_searchThread");
            while (searchThread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            pump();
            return search.DocumentEntityBindingSource.List.Cast<DocumentEntity>().Select(d => d.Name).ToList();
        }

        /// <summary>"Dokumentensuche" opened by a click in the navigation, handed to act, then closed.</summary>
        private static void inSearchForm(Action<DmsSearchControl> act)
        {
            remote(() =>
            {
                using (Form menu = showMenu())
                using (Form form = openFromMenu(menu, "Dokumentensuche"))
                {
                    act((DmsSearchControl)field(form, "dmsSearchControl1"));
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
                return true;
            });
        }

        /// <summary>
        /// Chooses from the combo's list (on the hand's thread): a click on its arrow, then on the row with the text.
        /// Returns whether the list lay on the screen with its rows in sight.
        /// </summary>
        private static string chooseFromList(IBOFCombo combo, string text)
        {
            ScreenClick.At(combo.Controls.Find("dropDownButton", true)[0]);
            Form list = waitFor(combo, () => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible));
            DataGridView rows = list.Controls.Find("popupGridEx", true)[0].Controls.OfType<DataGridView>().Single();
            // its scroll bars at its bottom and right edges, not over its titles and rows
            string seen = ui(list, () => Screen.FromControl(list).Bounds.Contains(list.Bounds) && rows.Rows.Count > 0 && rows.DisplayedRowCount(false) > 0
                && rows.Controls.Cast<Control>().All(bar => !bar.Visible || bar.Bottom >= rows.ClientSize.Height - 2 || bar.Right >= rows.ClientSize.Width - 2)
                ? "list on the screen with its rows" : "list at " + list.Bounds + ", " + rows.DisplayedRowCount(false) + " of " + rows.Rows.Count + " rows in sight");
            clickCellOnScreen(rows, text);
            return seen;
        }
    }
}
