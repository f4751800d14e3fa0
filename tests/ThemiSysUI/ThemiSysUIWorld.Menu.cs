using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.ThemiSys.UI;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        private static readonly Guid DocumentManagementMenu = new Guid("0c720000-0000-0000-0000-000000000000");

        /// <summary>
        /// Clicks each entry of the menu "Dokumentenverwaltung" as the main window does and
        /// returns "title: form type" (or the error) for each; every opened form is closed.
        /// </summary>
        public List<string> OpenEachDocumentManagementMenuEntry(params string[] leftOut)
        {
            return remote(() =>
            {
                // what the frame registers after loading its plug-ins
                Registration.RegisterActionsAndForms(true, new List<Assembly> { typeof(UIPlugin).Assembly });
                List<string> opened = new List<string>();
                List<CfgMenuNodeEntity> entries = CfgMenuNodeDAC.Instance.FindByParentCfgMenuNodeID(DocumentManagementMenu);
                entries.Sort((a, b) => a.SequenceNumber.CompareTo(b.SequenceNumber));
                foreach (CfgMenuNodeEntity entry in entries)
                {
                    if (Array.IndexOf(leftOut, entry.Title) >= 0)
                    {
                        continue;
                    }
                    List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                    try
                    {
                        ActionRegistry.Instance.Execute(entry, entry.CfgMenuActionObj);
                        pump();
                        // the screen of the plug-in, not the pop-up lists its combo boxes open
                        Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Assembly == typeof(UIPlugin).Assembly);
                        opened.Add(entry.Title + ": " + (form == null ? "-" : form.GetType().Name));
                        if (form != null)
                        {
                            form.Close();
                            form.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        opened.Add(entry.Title + ": " + ex.GetType().Name + " " + ex.Message);
                    }
                    foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                    {
                        left.Close();
                        left.Dispose();
                    }
                    if (_uiExceptions.Count > 0)
                    {
                        opened.Add(entry.Title + ": " + _uiExceptions[0].Split('\n')[0]);
                        _uiExceptions.Clear();
                    }
                }
                return opened;
            });
        }

        /// <summary>
        /// Opens the screen of the menu entry (its list empty, as the menu opens it), presses
        /// "Neu", types the texts into the fields (name, text, ...), chooses them from a combo's
        /// list or ticks them (a check box, a checked list), presses "Speichern". Returns whether "Neu" was
        /// enabled, the value of the records' property shown in the list and the status after saving.
        /// </summary>
        public List<string> NewRecordThroughMenuScreen(string title, string property, params string[] fieldTexts)
        {
            return remote(() =>
            {
                Registration.RegisterActionsAndForms(true, new List<Assembly> { typeof(UIPlugin).Assembly });
                CfgMenuNodeEntity entry = CfgMenuNodeDAC.Instance.FindAll().Single(e => e.Title == title && e.CfgMenuActionObj != null);
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                ActionRegistry.Instance.Execute(entry, entry.CfgMenuActionObj);
                pump();
                Form form = Application.OpenForms.Cast<Form>().First(f => !before.Contains(f) && !(f is BrivoNor.Win.IBOFListControls.PopupForm));
                Button newButton = (Button)field(form, "newButton");
                List<string> seen = new List<string> { "Neu " + (newButton.Enabled ? "enabled" : "locked") };
                newButton.PerformClick();
                for (int i = 0; i < fieldTexts.Length; i += 2)
                {
                    Control input = (Control)field(form, fieldTexts[i]);
                    CheckedListBox ticks = input.Controls.OfType<CheckedListBox>().SingleOrDefault();
                    if (input is BrivoNor.Win.IBOFListControls.IBOFCombo)
                    {
                        chooseFromList((BrivoNor.Win.IBOFListControls.IBOFCombo)input, fieldTexts[i + 1]);
                    }
                    else if (input is CheckBox)
                    {
                        ((CheckBox)input).Checked = bool.Parse(fieldTexts[i + 1]);
                    }
                    else if (ticks != null)
                    {
                        ticks.SetItemChecked(ticks.Items.Cast<object>().Select(t => t.ToString()).ToList().IndexOf(fieldTexts[i + 1]), true);
                    }
                    else
                    {
                        input.Text = fieldTexts[i + 1];
                    }
                }
                ((Button)field(form, "saveButton")).PerformClick();
                pump();
                foreach (UltraGridRow row in ((UltraGrid)field(form, "belmeVioUltraGridMain")).Rows)
                {
                    seen.Add(Convert.ToString(row.ListObject.GetType().GetProperty(property).GetValue(row.ListObject, null)));
                }
                Control status = (Control)field(form, "statusLabel");
                seen.Add(status.Visible ? status.Text : "saved");
                form.Close();
                form.Dispose();
                return seen;
            });
        }

        /// <summary>
        /// Opens the screen of the menu entry and presses "Neu" where its toolbar shows it. Returns
        /// "title: form enabled|locked, Neu enabled|locked|-, locked: " and the fields of the edit
        /// panel that are locked then (as the program's lock rule reads them).
        /// </summary>
        public string EditStateOfMenuScreen(string title)
        {
            return remote(() =>
            {
                Registration.RegisterActionsAndForms(true, new List<Assembly> { typeof(UIPlugin).Assembly });
                CfgMenuNodeEntity entry = CfgMenuNodeDAC.Instance.FindByParentCfgMenuNodeID(DocumentManagementMenu).Single(e => e.Title == title);
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                ActionRegistry.Instance.Execute(entry, entry.CfgMenuActionObj);
                pump();
                Form form = Application.OpenForms.Cast<Form>().First(f => !before.Contains(f) && f.GetType().Assembly == typeof(UIPlugin).Assembly);
                string seen = title + ": form " + (form.Enabled ? "enabled" : "locked");
                Button newButton = (Button)field(form, "newButton");
                seen += ", Neu " + (!newButton.Visible ? "-" : newButton.Enabled ? "enabled" : "locked");
                if (newButton.Visible && newButton.Enabled)
                {
                    newButton.PerformClick();
                    pump();
                }
                List<string> locked = new List<string>();
                Stack<Control> open = new Stack<Control>(new[] { (Control)field(form, "editPanel") });
                while (open.Count > 0)
                {
                    foreach (Control child in open.Pop().Controls)
                    {
                        open.Push(child);
                        if (!(child is Label || child is Panel) && child.Name != "" && (!child.Enabled || BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm.GetLockedState(child)))
                        {
                            locked.Add(child.Name);
                        }
                    }
                }
                // the new record dropped ("Rückgängig"), so closing asks nothing
                ((Button)field(form, "undoButton")).PerformClick();
                pump();
                foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                {
                    left.Close();
                    left.Dispose();
                }
                return seen + ", locked: " + string.Join(" ", locked.OrderBy(n => n));
            });
        }
    }
}
