using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Exceptions;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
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
    }

    public partial class TrtWorld
    {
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
