using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The start page's module choice for an athlete: its title, the athlete and the category it
        /// preselects, the modules it lists.
        /// </summary>
        public string[] ModuleChoice(string athlete)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                string[] shown = TrtStart.OnUi(() => new[] { choice.Text.Trim(),
                    ((PersonEntity)((BrivoNor.Win.IBOFListControls.IBOFCombo)TrtStart.Find(choice, "personIbofCombo")).SelectedObject).LastName,
                    ((CategoryEntity)((BrivoNor.Win.IBOFListControls.IBOFCombo)TrtStart.Find(choice, "categoryIbofCombo")).SelectedObject).Name }
                    .Concat(((BindingSource)field(choice, "trainingModuleCommonEntityBindingSource")).Cast<TrainingModuleCommonEntity>().Select(m => m.TrainingModuleFromCommonObj.Name)).ToArray());
                TrtStart.Close(choice);
                return shown;
            });
        }

        /// <summary>"Neu" in the athlete's module choice: the module form of the preselected category it opens.</summary>
        public string NewModuleForm(string athlete)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                Form module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                string shown = module.GetType().Name;
                TrtStart.Close(module);
                TrtStart.Close(choice);
                return shown;
            });
        }

        /// <summary>
        /// The athlete's calendar opened from the start page: its title, whether it shows the month
        /// summary, and the kinds of objects it draws (days, week summaries, ...).
        /// </summary>
        public string[] Calendar(string athlete)
        {
            return remote(() =>
            {
                BrivoNor.Trainingstimer.UI.Forms.Major.MajorForm calendar = TrtStart.OpenWindow<BrivoNor.Trainingstimer.UI.Forms.Major.MajorForm>(() => startPageButton(athlete, "Kalender öffnen").PerformClick(), "calendar");
                string[] shown = TrtStart.OnUi(() =>
                {
                    object control = field(calendar, "_calendarControl");
                    return new[] { calendar.Text, "Monatsübersicht: " + (field(control, "_monthSummaryObject") != null) }
                        .Concat(((System.Collections.IEnumerable)field(control, "_abstractCalendarObjects")).Cast<object>().Select(o => o.GetType().Name).Distinct().OrderBy(n => n)).ToArray();
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// A button of the start page with the athlete chosen in its list (a new athlete saved first,
        /// as the athletes' screen of MLD saves him; the Trainingstimer's menu has none).
        /// </summary>
        private static Button startPageButton(string athlete, string text)
        {
            if (!PersonDAC.Instance.FindAll().Any(p => p.LastName == athlete))
            {
                new PersonEntity { LastName = athlete, FirstName = "Lena" }.Save();
            }
            TrtStartPage page = TrtStart.MainForm.MdiChildren.OfType<TrtStartPage>().First();
            page.ReloadCalendarResources();
            ListBox list = (ListBox)field(page, "_calendarResourceListBox");
            list.SelectedItem = list.Items.OfType<PersonEntity>().First(p => p.LastName == athlete);
            return page.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>
        /// The athlete (saved first, as startPageButton does) clicked in the start page's list, then the
        /// start page's button: the window of type T that opens.
        /// </summary>
        private static T fromStartPage<T>(string athlete, string text, string what) where T : Form
        {
            ListBox list = null;
            Button button = TrtStart.OnUi(() =>
            {
                Button b = startPageButton(athlete, text);
                list = (ListBox)field(b.FindForm(), "_calendarResourceListBox");
                return b;
            });
            Rectangle item = TrtStart.OnUi(() => list.GetItemRectangle(list.Items.IndexOf(list.Items.OfType<PersonEntity>().First(p => p.LastName == athlete))));
            ScreenClick.At(list, new Point(item.X + 10, item.Y + item.Height / 2));
            return opened<T>(() => ScreenClick.At(button), what);
        }

        private static object field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
