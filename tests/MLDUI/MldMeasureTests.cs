using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI;
using BrivoNor.MLD.UI.Controls.Measure;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Forms.Major;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// Running a test as a user does: the guest (the start page's first tile) measured on the demo
    /// device, which replays a 75 kg person with two countermovement jumps.
    /// </summary>
    [TestFixture]
    public class MldMeasureTests
    {
        private MldMajorForm _major;
        private JumpControlBase _control;

        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        /// <summary>A new guest's window for each test (its first jump starts a new test).</summary>
        [SetUp]
        public void OpenGuest()
        {
            _major = openGuest();
            _control = baseJump(_major);
        }

        [TearDown]
        public void CloseLeftovers()
        {
            MldStart.closeLeftovers();
        }

        /// <summary>The guest's window, opened by a click on the start page's first tile.</summary>
        internal static MldMajorForm openGuest()
        {
            Control tiles = MldStart.control(MldStart.find<MldStartPage>(), "mldStartPageControl");
            return MldStart.openWindow<MldMajorForm>(() => typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(tiles, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 160, 0) }), "guest's window");
        }

        /// <summary>The evaluation of the first tab (base jump).</summary>
        internal static JumpControlBase baseJump(MldMajorForm major)
        {
            return (JumpControlBase)major.Invoke((Func<JumpControlBase>)(() =>
                (JumpControlBase)((TabControl)MldStart.control(major, "testSuiteTabControl")).TabPages[0].Controls[0]));
        }

        /// <summary>
        /// A click on the jump button of the action; the body weight (kg) is entered where the test
        /// asks for it (its first jump); the measuring window once the jump is stored.
        /// </summary>
        internal static TestExecutionForm jump(JumpControlBase control, Guid actionID, decimal? kg)
        {
            int before = kg.HasValue ? 0 : measured(control);
            TestExecutionForm form = open(control, actionID, kg);
            // the jump is saved on the measuring thread: its end is awaited in memory, not by queries
            // beside it, and then its completion on the window thread (the test saved as completed)
            MldStart.waitFor(() => measured(control) > before ? (object)true : null, "stored jump", 120);
            MldStart.waitFor(() => state(form) == "Jumped" ? (object)true : null, "completed jump", 60);
            return form;
        }

        private static string state(TestExecutionForm form)
        {
            System.Reflection.PropertyInfo state = typeof(MeasureControl).GetProperty("CurrentCommonMeasureControlState", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return (string)form.Invoke((Func<string>)(() => state.GetValue(form.MeasureCtrl).ToString()));
        }

        /// <summary>The measuring window opened by a click on the action's jump button (the body weight entered where asked).</summary>
        private static TestExecutionForm open(JumpControlBase control, Guid actionID, decimal? kg)
        {
            control.BeginInvoke((MethodInvoker)delegate
            {
                string name = ActionDAC.Instance.FindByPrimaryKey(actionID).LocalizedName;
                ((Button)control.Controls.Find("jumpButtonFlowLayoutPanel", true)[0].Controls.Cast<Control>().Single(b => b.Text == name)).PerformClick();
            });
            if (kg.HasValue)
            {
                Form weight = waitForVisible("InitialWeightForm", "body weight dialog");
                weight.Invoke((MethodInvoker)delegate
                {
                    ((NumericUpDown)MldStart.control(weight, "weightNumericUpDown")).Value = kg.Value;
                    ((Button)MldStart.control(weight, "okButton")).PerformClick();
                });
            }
            return MldStart.waitFor(() => MldStart.find<TestExecutionForm>(), "measuring window", 60);
        }

        private static int measured(JumpControlBase control)
        {
            return (int)MldStart.MainForm.Invoke((Func<int>)(() => control.CurrentTestExecuted == null ? 0
                : control.CurrentTestExecuted.ExecutedActionLstObj.Cast<ExecutedActionEntity>().Count(x => x.IsSaved && x.HasCorrectValues)));
        }

        /// <summary>The jumps stored for the control's test, oldest first.</summary>
        internal static List<ExecutedActionEntity> stored(JumpControlBase control)
        {
            return (List<ExecutedActionEntity>)MldStart.MainForm.Invoke((Func<List<ExecutedActionEntity>>)(() => control.CurrentTestExecuted == null ? new List<ExecutedActionEntity>()
                : ExecutedActionDAC.Instance.FindByTestExecutedID(control.CurrentTestExecuted.TestExecutedID).OrderBy(x => x.ObjectCreatedDateTime).ToList()));
        }

        private static Form waitForVisible(string typeName, string what, int seconds = 60)
        {
            Form f = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible), what, seconds);
            System.Threading.Thread.Sleep(1000); // Mono's X11 driver: let the window map before it is used or closed
            return f;
        }

        /// <summary>A mouse click on a button of the measuring window (its handlers listen to MouseClick).</summary>
        internal static void click(Form form, string button)
        {
            form.BeginInvoke((MethodInvoker)delegate
            {
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(MldStart.control(form, button), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            });
        }

        /// <summary>The value of a jump under the parameter row of that name, as the screens show it.</summary>
        internal static decimal parameter(ExecutedActionEntity jump, string name)
        {
            return (decimal)MldStart.MainForm.Invoke((Func<decimal>)(() =>
                jump.GetParameterValue(ParameterDAC.Instance.FindAll().Single(p => p.Name == name).Number).Value));
        }

        [Test]
        public void AJumpGivesTheHeightOfItsFlightTimeAndCompletesTheTestAndSaveClosesTheWindow()
        {
            TestExecutionForm form = jump(_control, ActionEntity.ELASTO_100, 72.5m);
            ExecutedActionEntity jumped = stored(_control).Single();
            TestExecutedEntity test = _control.CurrentTestExecuted;

            Assert.AreEqual(72.5m, test.Weight, "body weight entered");
            // the window covers its screen: both lights lie above the lower panel, the curve's Export inside it
            Assert.IsTrue((bool)form.Invoke((Func<bool>)(() => MldStart.control(form, "measureRobotControl2").Bottom <= MldStart.control(form, "advicePanel").Top)), "second light above the lower panel");
            MldStart.assertInside(form, "exportUltraButton");
            Assert.IsFalse((bool)form.Invoke((Func<bool>)(() => MldStart.control(form, "mldGraphContainerControl1").Controls.OfType<CheckBox>()
                .Any(c => c.Visible && c.Bounds.IntersectsWith(MldStart.control(form, "exportUltraButton").Bounds)))), "the curve's Export over a check box of its row");
            Assert.AreEqual(75.0, (double)jumped.Weight.Value, 2.0, "load measured before the jump (kg)");
            // the recording's first jump: 472 ms of flight (the filtered signal lengthens it a little);
            // its jump height ("Sprunghöhe") is that of the flight time, g t²/8, its positive power above 0
            Assert.AreEqual(470, jumped.Landed - jumped.Jumped, 20, "flight (samples)");
            double t = (jumped.Landed - jumped.Jumped) / 1000.0;
            Assert.AreEqual(9.81 * t * t / 8 * 100, (double)parameter(jumped, "Sprunghöhe"), 1.5, "jump height (cm)");
            Assert.Greater(parameter(jumped, "Positive Leistung relativ"), 20m, "positive power (W/kg)");
            Assert.IsNotNull(jumped.ResultCurves);
            // a jump with values is valid, its test completed: it is among the guest's completed tests
            Assert.IsTrue(jumped.IsSelectedAsValid);
            Assert.IsTrue((bool)MldStart.MainForm.Invoke((Func<bool>)(() =>
                TestExecutedDAC.Instance.FindCompletedTestsByPerson(test.PersonObj).Any(x => x.TestExecutedID == test.TestExecutedID))));

            click(form, "saveUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
        }

        [Test]
        public void TheCurveExportOfTheValidJumpChooserWritesOneRowPerCurveWithAllSamples()
        {
            TestExecutionForm form = jump(_control, ActionEntity.ELASTO_100, 75);
            ExecutedActionEntity jumped = stored(_control).Single();

            form.BeginInvoke((MethodInvoker)delegate { ((Button)MldStart.control(form, "openValidObjectsButton")).PerformClick(); });
            Form chooser = waitForVisible("ValidJumpActionChooserForm", "valid jump chooser");
            string file = Path.Combine(Path.GetTempPath(), "mldcurves-" + Guid.NewGuid().ToString("N") + ".csv");
            chooser.BeginInvoke((MethodInvoker)delegate
            {
                ((ListBox)MldStart.control(chooser, "executedActionListBox")).SelectedIndex = 0;
                ((BrivoNor.MLD.UI.Controls.DataGraph.MldGraphContainerControl)MldStart.control(chooser, "mldGraphContainerControl1")).exportUltraButton.PerformClick();
            });
            // Mono's save dialog is a form of its own: the file name goes into its name box, then "Save"
            Form dialog = waitForVisible("DialogForm", "save dialog");
            dialog.Invoke((MethodInvoker)delegate
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                object fileDialog = dialog.GetType().GetField("owner", flags).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(fileDialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(fileDialog)).PerformClick();
            });
            // "open the file?" is answered with no
            Form question = waitForVisible("MessageBoxForm", "question whether to open the file");
            question.Invoke((MethodInvoker)delegate { question.DialogResult = DialogResult.No; question.Close(); });

            BrivoNor.MLD.BusinessObjects.Custom.CurveContainer curves = BrivoNor.MLD.UI.Controls.DataGraph.GraphUtil.CurveContainerFromByteArray(jumped.ResultCurves);
            string[][] rows = File.ReadAllLines(file).Select(l => l.Split(';')).ToArray();
            File.Delete(file);
            Assert.AreEqual(curves.CurveLst.Count, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                Assert.AreEqual(curves.CurveLst[i].Name, rows[i][0]);
                Assert.AreEqual(curves.CurveLst[i].Data.Length + 1, rows[i].Length, curves.CurveLst[i].Name);
            }
            Assert.AreEqual("Gesamtkraft", rows[0][0]);
            // the force curve starts with the person standing still: 75 kg, 735.75 N
            Assert.AreEqual(735.75, double.Parse(rows[0][1].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture), 15);

            chooser.Invoke((MethodInvoker)delegate { chooser.Close(); });
            click(form, "closeUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
        }

        /// <summary>A key released on the measuring window (it sees keys before its controls).</summary>
        private static void key(Form form, Keys keys)
        {
            form.Invoke((MethodInvoker)delegate
            {
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new KeyEventArgs(keys) });
            });
        }

        /// <summary>
        /// "Wiederholen" clicked with the mouse (its DialogResult is Retry): the window closes and
        /// the action is measured again in a new one.
        /// </summary>
        [Test]
        public void RetryClosesTheWindowAndMeasuresTheActionAgain()
        {
            TestExecutionForm form = jump(_control, ActionEntity.ELASTO_100, 75);

            form.BeginInvoke((MethodInvoker)delegate { ((Button)MldStart.control(form, "repeatUltraButton")).PerformClick(); });
            click(form, "repeatUltraButton");
            TestExecutionForm again = MldStart.waitFor(() => MldStart.find<TestExecutionForm>() == form ? null : MldStart.find<TestExecutionForm>(), "measuring window again", 60);
            Assert.IsTrue(form.IsDisposed);
            MldStart.waitFor(() => measured(_control) == 2 ? (object)true : null, "second stored jump", 120);
            Assert.IsTrue(stored(_control).All(x => x.ActionID == ActionEntity.ELASTO_100));

            click(again, "closeUltraButton");
            MldStart.waitFor(() => again.IsDisposed ? (object)true : null, "measuring window closed", 60);
            Assert.AreEqual(2, _control.CurrentTestExecuted.ExecutedActionLstObj.Count, "the two jumps, no unfinished step");
        }

        [Test]
        public void RepeatKeepsTheMeasuredJumpAndEscapeDropsTheUnfinishedRepeat()
        {
            TestExecutionForm form = jump(_control, ActionEntity.ELASTO_100, 75);
            ExecutedActionEntity jumped = stored(_control).Single();

            key(form, Keys.F9);
            TestExecutedEntity test = null;
            ExecutedActionEntity repeat = null;
            form.Invoke((MethodInvoker)delegate
            {
                repeat = form.MeasureCtrl.CurrentExecutedActionObj;
                test = repeat.TestExecutedObj;
            });
            Assert.AreNotEqual(jumped.ExecutedActionID, repeat.ExecutedActionID, "the repeat is a new step");
            Assert.AreEqual(2, test.ExecutedActionLstObj.Count, "measured jump and repeat");

            key(form, Keys.Escape);
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
            Assert.AreEqual(jumped.ExecutedActionID, test.ExecutedActionLstObj.Cast<ExecutedActionEntity>().Single().ExecutedActionID);
            Assert.AreEqual(1, stored(_control).Count);
        }

        /// <summary>
        /// A body weight whose load the plate cannot match (1 kg; the demo device replays 75 kg): the
        /// lights read the refusal in their white bands (the second one red), no jump is stored, and
        /// "Schließen" closes the window.
        /// </summary>
        [Test]
        public void ALoadOutsideTheToleranceShowsTheRefusalAndCloseEndsTheWindow()
        {
            TestExecutionForm form = open(_control, ActionEntity.ELASTO_100, 1);
            MldStart.waitFor(() => state(form) == "InvalidLoad" ? (object)true : null, "refused load", 120);
            MldStart.settle("refusal");
            form.Invoke((MethodInvoker)delegate
            {
                foreach (string light in new[] { "measureRobotControl1", "measureRobotControl2" })
                    Assert.IsTrue(MldStart.control(form, light).Bottom <= MldStart.control(form, "advicePanel").Top, light + " above the lower panel");
                Assert.AreEqual("Toleranz überschritten", ((MeasureRobotControl)MldStart.control(form, "measureRobotControl1")).TextIfLightIsOn);
                MeasureRobotControl refused = (MeasureRobotControl)MldStart.control(form, "measureRobotControl2");
                Assert.AreEqual("Sprung verweigert", refused.TextIfLightIsOn);
                // what the screen shows of it
                using (System.Drawing.Bitmap shown = new System.Drawing.Bitmap(refused.Width, refused.Height))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shown))
                        g.CopyFromScreen(refused.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, refused.Size);
                    int y = refused.Height / 2;
                    Assert.IsTrue(Enumerable.Range(0, refused.Width).Any(x => { var c = shown.GetPixel(x, y); return c.R > 200 && c.G < 80 && c.B < 80; }), "red text in the light's band");
                }
            });
            Assert.IsEmpty(stored(_control));
            click(form, "closeUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
        }

        /// <summary>"Rohdaten" of the evaluation lists the test's jumps; one ticked off as not valid is stored so.</summary>
        [Test]
        public void AJumpTickedOffInRohdatenIsNoLongerValid()
        {
            TestExecutionForm form = jump(_control, ActionEntity.ELASTO_100, 75);
            click(form, "closeUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);

            _control.BeginInvoke((MethodInvoker)delegate { ((Button)_control.Controls.Find("rawDataUltraButton", true)[0]).PerformClick(); });
            Form chooser = waitForVisible("ValidJumpActionChooserForm", "valid jump chooser");
            MldStart.assertInside(chooser, "saveButton");
            MldStart.assertInside(chooser, "cancelButton");
            chooser.Invoke((MethodInvoker)delegate
            {
                Assert.AreEqual(1, ((ListBox)MldStart.control(chooser, "executedActionListBox")).Items.Count);
                ((ListBox)MldStart.control(chooser, "executedActionListBox")).SelectedIndex = 0;
                ((CheckBox)MldStart.control(chooser, "validCheckBox")).Checked = false;
                chooser.Close();
            });
            Assert.IsFalse(stored(_control).Single().IsSelectedAsValid);
        }
    }
}
