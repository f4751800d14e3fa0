using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Exceptions;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.ThemiSync;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtPlanExportTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void AModuleMadeWithoutATrainingstypIsListedInThePlanner()
        {
            World.NewExercise("Maximalkraft", "Ruderzug");
            Assert.IsNull(World.PlanNewModule("Moser", "Ohne Typ", new[] { "Ruderzug" }, null, trainingType: false));
            CollectionAssert.Contains(World.DragFromPlanner("Moser", "Ohne Typ", 3), "Ohne Typ@Thursday:Ruderzug/Freihantel/Kraft/-");
        }

        [Test]
        public void TheModuleChoicesFieldTrainingseinheitFiltersWhileTheLastRowIsCurrent()
        {
            World.NewExercise("Maximalkraft", "Liegestuetz");
            World.PlanNewModule("Wagner", "Liegestuetze", new[] { "Liegestuetz" }, null);
            World.PlanNewModule("Wagner", "Zirkel", new[] { "Liegestuetz" }, null);
            // the last row current, the first module's name typed (no space, which would press a button of an error box)
            CollectionAssert.AreEqual(new[] { "Trainingseinheit: Liegestuetze", "Liegestuetze", "Fehlermeldungen: 0" }, World.FilteredFromLastRow("Wagner", "Liegestuetze"));
        }

        [Test]
        public void WhatDatenaustauschExportsAFreshDatabaseImports()
        {
            World.NewExercise("Maximalkraft", "Nackendruecken");
            World.PlanNewModule("Lechner", "Ausgetauscht", new[] { "Nackendruecken" }, 4);
            string file = Path.Combine(Path.GetTempPath(), "brivonor-trt-" + Guid.NewGuid().ToString("N") + ".trd");
            World.Export(file);
            string home = Environment.CurrentDirectory, fresh = Path.Combine(Path.GetTempPath(), "brivonor-trt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(fresh);
            try
            {
                // another installation: a new database in its own folder, both files imported, started again
                Environment.CurrentDirectory = fresh;
                TrtMainUISetUp.Restart();
                World.ImportTrainingData(file);
                World.ImportTrainingData(Path.ChangeExtension(file, ".trt"));
                TrtMainUISetUp.Restart();
                CollectionAssert.IsSubsetOf(new[] { "Lechner Lena", "Moser Lena" }, World.StartPage());
                CollectionAssert.IsSubsetOf(new[] { "Ausgetauscht@Friday:Nackendruecken/Freihantel/Kraft/Entwicklung", "Periode: Vorbereitung", "Periodentermin: Trainingslager" }, World.Exchanged("Lechner"));
                CollectionAssert.Contains(World.ModuleChoice("Lechner"), "Ausgetauscht");
            }
            finally
            {
                Environment.CurrentDirectory = home;
                TrtMainUISetUp.Restart();
            }
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// "Datenaustausch" from the tree, "Exportieren...", the file's path typed into the file dialog and Return
        /// (the templates come beside it as *.trt); "Schließen".
        /// </summary>
        public void Export(string file)
        {
            remote(() =>
            {
                clickTreeNode("Datenaustausch", 1);
                SyncManagerForm exchange = TrtStart.waitFor(() => Application.OpenForms.OfType<SyncManagerForm>().FirstOrDefault(f => f.Visible), "Datenaustausch", 30);
                try
                {
                    ScreenClick.At(exchange.Controls.OfType<Button>().First(b => b.Text == "Exportieren..."));
                    Form dialog = TrtStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal), "file dialog", 30);
                    System.Threading.Thread.Sleep(500);
                    ScreenClick.Type(dialog, file);
                    ScreenClick.Key(dialog, "Return");
                    TrtStart.waitFor(() => File.Exists(Path.ChangeExtension(file, ".trt")) && !TrtStart.OnUi(() => dialog.Visible) ? (object)true : null, "export", 60);
                    ScreenClick.At(exchange.Controls.OfType<Button>().First(b => b.Text == "Schließen"));
                    return true;
                }
                finally { if (!exchange.IsDisposed) TrtStart.Close(exchange); }
            });
        }

        /// <summary>The athlete's calendar from the start page: its appointments as drawn; the names of the periods and period appointments that the database holds.</summary>
        public string[] Exchanged(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
                try
                {
                    return TrtStart.OnUi(() => appointments(calendar)).Concat(PeriodDAC.FindAllStatic().Select(p => "Periode: " + p.Name))
                        .Concat(PeriodAppointmentDAC.FindAllStatic().Select(p => "Periodentermin: " + p.Name)).Distinct().ToArray();
                }
                finally { TrtStart.Close(calendar); }
            });
        }
        /// <summary>
        /// The athlete's module choice, its last row clicked (scrolled to by the wheel), the text typed into its filter field "Trainingseinheit": the field's text,
        /// the modules listed then and the error boxes shown (ignored again).
        /// </summary>
        public string[] FilteredFromLastRow(string athlete, string text)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                try
                {
                    DataGridView modules = TrtStart.OnUi(() => TrtStart.Find(choice, "trainingModulesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    // the list scrolled by the wheel until its last row shows whole, that row clicked
                    Func<Rectangle> last = () => TrtStart.OnUi(() => modules.GetCellDisplayRectangle(modules.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, modules.Rows.Count - 1, true));
                    for (int i = 0; i < 50 && last().Height == 0; i++) ScreenClick.At(modules, button: 5);
                    Rectangle row = last();
                    ScreenClick.At(modules, new Point(row.X + row.Width / 2, row.Y + row.Height / 2));
                    if (TrtStart.OnUi(() => modules.CurrentCell == null || modules.CurrentCell.RowIndex != modules.Rows.Count - 1)) throw new Exception("the last row is not current");
                    Control box = TrtStart.Find(choice, "trainingmoduleTransparentTextBox");
                    ScreenClick.At(box);
                    ScreenClick.Type(choice, text);
                    System.Threading.Thread.Sleep(1000);
                    return new[] { "Trainingseinheit: " + TrtStart.OnUi(() => box.Text) }
                        .Concat(TrtStart.OnUi(() => ((BindingSource)field(choice, "trainingModuleCommonEntityBindingSource")).Cast<TrainingModuleCommonEntity>().Select(m => m.TrainingModuleFromCommonObj.Name).ToArray()))
                        .Concat(new[] { "Fehlermeldungen: " + TrtStart.OnUi(() => Application.OpenForms.OfType<GeneralExceptionForm>().Count(f => f.Visible)) }).ToArray();
                }
                finally
                {
                    foreach (GeneralExceptionForm box in TrtStart.OnUi(() => Application.OpenForms.OfType<GeneralExceptionForm>().ToList()))
                        box.Invoke((MethodInvoker)delegate { box.DialogResult = DialogResult.OK; });
                    TrtStart.Close(choice);
                }
            });
        }
    }
}
