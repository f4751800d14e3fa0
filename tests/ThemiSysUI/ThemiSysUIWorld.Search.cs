using System;
using System.Collections.Generic;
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
                    documentType.SelectedObject = DocumentTypeDAC.FindAllStatic().First(t => t.Title == "E-Mail");
                    pump();

                    DFSBindingSource criteria = (DFSBindingSource)field(search, "dfsBindingSource1");
                    IDFSCriteria criterion = criteria.Dfs.AddNew();
                    criterion.DFSField = criteria.Dfs.DFSFields.First(f => f.FieldTitle == "Betreff");
                    criterion.SearchValue = subject;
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
    }
}
