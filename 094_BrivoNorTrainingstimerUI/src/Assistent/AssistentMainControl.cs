/*
 * Runs the planning assistant panel beside a calendar: the filter tabs, text boxes, combo boxes
 * and check boxes all lead into updateDataSource. That method builds one ComplexFinder query,
 * loads the matching training modules and drops those without exercise parameters. It then sorts
 * the modules by name and their exercises by SequenceNr, binds them to the grid and collapses it.
 * Grid rows whose calendarObjectColumn cell Tag holds a TrainingModuleCalendarControl can be
 * dragged: MouseDown stores the object and start point, MouseMove hands its appointment to the
 * parent calendar once the pointer moves far enough, and MouseUp clears it. The suggestion button
 * swaps in a computed module list and restyles the Description column; the next updateDataSource
 * restores the default style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Forms.Other;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.UI.Controls.Assistent;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.UI.Assistent
{
    public partial class AssistentMainControl : UserControl
    {
        #region Konstruktoren / Destruktoren

        /// <summary>
        /// parentCalendarControl must not be null; it is used at once for the resize subscription
        /// and sizing. The default Description font and cell colour are read at the end, before any
        /// suggestion styling can change them, so changeFontAndColorOfDescriptionLabels(false) can
        /// restore them later.
        /// </summary>
        public AssistentMainControl(CalendarControl parentCalendarControl)
        {
            InitializeComponent();
            _parentCalendarControl = parentCalendarControl;
            _parentCalendarControl.CalendarResized += (_parentCalendarControl_CalendarResized);
            setTmCalendarControlSize();
            filterControl1.TabControl.TabActivated += (TabControl_TabActivated);
            filterControl1.TabControlContent.ItemSelected += (TabControlContent_ItemSelected);
            // All seven filter inputs share one handler, so every keystroke, selection or check
            // change runs a full query through updateDataSource.
            exerciseFilter1.TrainingModuleFilterTextBox.TextChanged += (ExerciseFilterTextBox_TextChanged);
            exerciseFilter1.ExerciseFilterTextBox.TextChanged += (ExerciseFilterTextBox_TextChanged);
            filterControl1.ExecutionFilterComboBox.TextChanged += (ExerciseFilterTextBox_TextChanged);
            filterControl1.MotorActivityFilterComboBox.TextChanged += (ExerciseFilterTextBox_TextChanged);
            filterControl1.UsedModulesCheckBox.CheckedChanged += (ExerciseFilterTextBox_TextChanged);
            filterControl1.OwnModulesCheckBox.CheckedChanged += (ExerciseFilterTextBox_TextChanged);
            filterControl1.TrainingModuleTypeComboBox.TextChanged += (ExerciseFilterTextBox_TextChanged);

            filterControl1.TabControlContent.MouseMove += (filterTabContentControl2_MouseMove);
            filterControl1.TabControlContent.MouseLeave += (filterTabContentControl2_MouseLeave);
            trainingModulesUltraGrid.DrawFilter = _drawFilter;
            // The licence flag is read once and cached; TabControl_TabActivated later uses this
            // cached value.
            _isAnalyseToolEnabled = MldLicence.Instance.IsAnalyseToolEnabled;
            mldSuggestionsPictureBox.Visible = _isAnalyseToolEnabled;
            // Suggestion mode shifts currentFiltersLabel by 10 px; updateDataSource moves it back
            // to this stored top.
            _currentFilterStartPosTop = currentFiltersLabel.Top;
            _defaultUltragridDescriptionFont.Bold = trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Bold;
            _defaultUltragridDescriptionFont.Underline = trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Underline;
            _defaultUltragridDescriptionFont.Name = trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Name;
            _defaultUltragridDescriptionFont.SizeInPoints = trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.SizeInPoints;
            _defaultCellColor = trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance.ForeColor;
        }

        #endregion

        #region Event-Handling

        void filterTabContentControl2_MouseMove(object sender, MouseEventArgs e)
        {
            // No tooltip while the subcategory context menu is open, so the two do not overlap.
            if (filterControl1.TabControlContent.IsMouseOver && !subCategoryContextMenuStrip.Visible)
            {
                PlanningAssistentCategoryToolTipForm.Instance.SetToolTipInformation((SubCategoryDAC.Instance.FindBySubCategoryID(filterControl1.TabControlContent.GetMouseOverTabGuid())));
                PlanningAssistentCategoryToolTipForm.Instance.Show(new Point(MousePosition.X + 10, MousePosition.Y));
            }
        }

        /// <summary>
        /// Also called directly with null arguments from TabControlContent_ItemSelected; neither
        /// argument is read.
        /// </summary>
        void filterTabContentControl2_MouseLeave(object sender, EventArgs e)
        {
            if (PlanningAssistentCategoryToolTipForm.Instance.Visible && !subCategoryContextMenuStrip.Visible)
                PlanningAssistentCategoryToolTipForm.Instance.Hide();
        }

        /// <summary>
        /// Pins calendarObjectColumn to exactly the calendar's day image width by setting MinWidth
        /// and MaxWidth to the same value. The branch picks the order so MinWidth never exceeds
        /// MaxWidth between the two writes: with both at 100 and a new width of 120, Max goes to
        /// 120 first, then Min; with a new width of 80, Min drops to 80 first, then Max.
        /// </summary>
        private void setTmCalendarControlSize()
        {
            int width = _parentCalendarControl.DayImage.Width;

            if (width > trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["calendarObjectColumn"].MaxWidth)
            {
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["calendarObjectColumn"].MaxWidth = width;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["calendarObjectColumn"].MinWidth = width;
            }
            else
            {
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["calendarObjectColumn"].MinWidth = width;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["calendarObjectColumn"].MaxWidth = width;
            }

            // The calendar row height is truncated to int, so 35.9 becomes 35.
            trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Override.MinRowHeight = (int)_parentCalendarControl.RowHeight;
        }

        private void _parentCalendarControl_CalendarResized(object sender, EventArgs e)
        {
            setTmCalendarControlSize();
        }

        /// <summary>
        /// When false, every updateDataSource call returns at once and the grid keeps its current
        /// rows until the flag is set true again.
        /// </summary>
        private bool _reloadDataSource = true;
        public bool ReloadDataSource
        {
            get { return _reloadDataSource; }
            set { _reloadDataSource = value; }
        }

        private void TabControlContent_ItemSelected(object sender, FilterTabActivatedEventArgs e)
        {
            // A right click opens the subcategory menu and stores the entity in its Tag for
            // exerciseListToolStripMenuItem_Click. A left click re-queries. Other buttons do
            // nothing.
            if (e.Button == MouseButtons.Right)
            {
                filterTabContentControl2_MouseLeave(null, null);
                subCategoryContextMenuStrip.Tag = SubCategoryDAC.Instance.FindBySubCategoryID(filterControl1.TabControlContent.GetItemGuid(e.Key));
                // The menu opens 30 px above the pointer.
                subCategoryContextMenuStrip.Show(new Point(MousePosition.X, MousePosition.Y - 30));
            }
            else if (e.Button == MouseButtons.Left)
            {
                updateDataSource();
            }
        }

        private void ExerciseFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            updateDataSource();
        }

        /// <summary>
        /// Public, so it can also be called from outside this control. Each call rebuilds the query
        /// from the current filter values, rewrites currentFiltersLabel and replaces the grid's
        /// data source.
        /// </summary>
        public void updateDataSource()
        {
            if (!ReloadDataSource) return;

            // Fresh query results are not suggestions, so the suggestion styling, its label and
            // the shifted filter label are all reset first.
            changeFontAndColorOfDescriptionLabels(false);
            mldSuggestionsReferencedToTestLabel.Visible = false;
            currentFiltersLabel.Top = _currentFilterStartPosTop;

            Guid categoryID = filterControl1.TabControl.GetActiveTabGuid();
            List<Guid> subCategoryIds = filterControl1.TabControlContent.GetActiveItemGuid();
            string exerciseName = exerciseFilter1.ExerciseFilterTextBox.Text;
            string trainingModuleName = exerciseFilter1.TrainingModuleFilterTextBox.Text;
            string executionName = filterControl1.ExecutionFilterComboBox.Text;
            string motorName = filterControl1.MotorActivityFilterComboBox.Text;
            string ttName = filterControl1.TrainingModuleTypeComboBox.Text;
            bool filterbyOwnTM = filterControl1.OwnModulesCheckBox.Checked;
            bool filterbyTMFromCalendarRes = filterControl1.UsedModulesCheckBox.Checked;

            currentFiltersLabel.Text = "";
            ComplexFinder comFinder = new ComplexFinder();

            // The inner joins keep only modules that have exercise parameters with exercises; the
            // left outer joins add execution, motor activity, appointment and training type
            // without dropping modules that lack them. Since joins yield one row per parameter or
            // appointment, duplicates are removed after the Find call.
            comFinder.AddJoin(JoinType.InnerJoin,ExerciseParameterEntityInfo.CLASSNAME,TrainingModuleEntityInfo.TRAININGMODULEIDFULL,ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL);
            comFinder.AddJoin(JoinType.InnerJoin,ExerciseEntityInfo.CLASSNAME,ExerciseParameterEntityInfo.EXERCISEIDFULL,ExerciseEntityInfo.EXERCISEIDFULL);
            comFinder.AddJoin(JoinType.LeftOuterJoin,ExecutionEntityInfo.CLASSNAME,ExerciseParameterEntityInfo.EXECUTIONIDFULL,ExecutionEntityInfo.EXECUTIONIDFULL);
            comFinder.AddJoin(JoinType.LeftOuterJoin,MotorActivityEntityInfo.CLASSNAME,MotorActivityEntityInfo.MOTORACTIVITYIDFULL,ExerciseParameterEntityInfo.MOTORACTIVITYIDFULL);
            comFinder.AddJoin(JoinType.LeftOuterJoin, TrainingModuleAppointmentEntityInfo.CLASSNAME, TrainingModuleAppointmentEntityInfo.TRAININGMODULEIDFULL, TrainingModuleEntityInfo.TRAININGMODULEIDFULL); 
            comFinder.AddJoin(JoinType.LeftOuterJoin,TrainingTypeEntityInfo.CLASSNAME,TrainingTypeEntityInfo.TRAININGTYPEIDFULL,TrainingModuleCommonEntityInfo.TRAININGTYPEIDFULL);
            FinderComplexToken finderComToken = new FinderComplexToken();
            // The active category is always a condition; the other filters below only add further
            // And conditions.
            finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, TrainingModuleEntityInfo.CATEGORYIDFULL, categoryID));
          

            // Each selected subcategory gets its own aliased join (ExPar1, ExPar2, …) with its own
            // condition. Because every alias is a separate join, each condition can be met by a
            // different parameter row of the same module. Two selected subcategories therefore ask
            // for a module holding parameters from both.
            if (subCategoryIds.Count > 0)
            {
                currentFiltersLabel.Text += "Subkategorie: ";

                int counter = 0;
                foreach (Guid subCategoryGuid in subCategoryIds)
                {
                    counter++;
                    string alias = "ExPar" + counter;
                    
                    comFinder.AddJoin(JoinType.LeftOuterJoin,ExerciseParameterEntityInfo.CLASSNAME+" as "+alias,TrainingModuleEntityInfo.TRAININGMODULEIDFULL,alias+".TrainingModuleCommonID");
                    comFinder.AddSingleField(ELogicType.And, alias+".SubCategoryID", subCategoryGuid);
                    // Each name is followed by ", ", so the label ends with a separator.
                    currentFiltersLabel.Text += SubCategoryDAC.Instance.FindBySubCategoryID(subCategoryGuid).Name + ", ";
                }

            }

            if (!string.IsNullOrEmpty(trainingModuleName))
            {
                currentFiltersLabel.Text += "Trainingseinheit: " + trainingModuleName + ", ";
                // Wrapped in % on both sides for a substring match: "Lauf" becomes "%Lauf%".
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, TrainingModuleEntityInfo.NAMEFULL, ECompareType.Like, "%" + trainingModuleName + "%"));
            }

            if (!string.IsNullOrEmpty(exerciseName))
            {
                currentFiltersLabel.Text += "Übung: " + exerciseName + ", ";
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, ExerciseEntityInfo.NAMEFULL, ECompareType.Like, "%" + exerciseName + "%"));
            }

            if (!string.IsNullOrEmpty(executionName))
            {
                currentFiltersLabel.Text += "Ausführung: " + executionName;
                // Execution, motor activity and type are compared for equality, not Like, and
                // their label parts add no separator.
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, ExecutionEntityInfo.NAMEFULL,executionName));
            }

            if (!string.IsNullOrEmpty(motorName))
            {
                currentFiltersLabel.Text += "Motorik: " + motorName;
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, MotorActivityEntityInfo.NAMEFULL,motorName));
            }

            if (!string.IsNullOrEmpty(ttName))
            {
                currentFiltersLabel.Text += "Typ: " + ttName;
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, TrainingTypeEntityInfo.NAMEFULL, ttName));
            }

            if (filterbyOwnTM)
            {
                // Keeps only modules created by the logged-in user.
                finderComToken.TokenList.Add(new FinderSingleToken(ELogicType.And, TrainingModuleCommonEntityInfo.OBJECTCREATEDUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser.CfgUserID));
            }

            if (filterbyTMFromCalendarRes)
            {
                // Excludes modules that have an appointment for the current calendar resource
                // starting within the last six months. The date is written as yyyyMMdd
                // HH:mm:ss.fff and cast on the SQL side. _currentCalendarResource must be set
                // whenever this checkbox is ticked.
                string queryString = TrainingModuleEntityInfo.TRAININGMODULEIDFULL + " not in (select " + TrainingModuleAppointmentEntityInfo.TRAININGMODULEIDFULL + " from " + TrainingModuleAppointmentEntityInfo.CLASSNAME + " where " + TrainingModuleAppointmentEntityInfo.CALENDARRESOURCEIDFULL + " = '" + _currentCalendarResource.CalendarResourceID + "' and " + TrainingModuleAppointmentEntityInfo.STARTDATEFULL + " > cast('" + DateTime.Now.AddMonths(-6).ToString("yyyyMMdd HH:mm:ss.fff") + "' as datetime))";
                finderComToken.AddToken(new FinderSQLToken(ELogicType.And, queryString));
            }
           
            comFinder.ComplexToken.AddToken(finderComToken);
            // Distinct collapses the repeats produced by the joins, using the entity's own
            // equality.
            List<TrainingModuleEntity> tms = TrainingModuleDAC.Instance.Find(comFinder).Distinct().ToList();

            // Filtern und erst dann kommt die Sortierung
            for (int i = 0; i < tms.Count; i++)
            {
                // Removes modules with no exercise parameters. The only exception is a module
                // listed in AthleteTrainingModules while the current user is an athlete: the count
                // is 0 but both sides of the Or are false, so it is kept. i-- keeps the loop from
                // skipping the element that RemoveAt shifts into slot i.
                if (tms[i].ExerciseParameterLstObj.Count <= 0 && (!TrtConstants.TrainingModule.AthleteTrainingModules.Contains(tms[i].TrainingModuleID) || TrtUserRightsManager.Instance.GetUserType() != EUserType.Athlete))
                {
                    tms.RemoveAt(i);
                    i--;
                }
            }

            // Sorting happens after filtering, so removed modules are never compared.
            tms.Sort((TrainingModuleEntity tm1, TrainingModuleEntity tm2) => { return tm1.Name.CompareTo(tm2.Name); });

            // Anschließend noch die Übungen sortieren
            foreach (TrainingModuleEntity tm in tms)
            {
                // The child band shows exercises in list order, so each module's parameters are
                // ordered by SequenceNr here.
                tm.ExerciseParameterLstObj.InnerList.Sort((ExerciseParameterEntity e1, ExerciseParameterEntity e2) => { return e1.SequenceNr.CompareTo(e2.SequenceNr); });
            }

            trainingModuleBindingSource.DataSource = tms;
            // Setting false and then calling the toggle always collapses all rows and shows "+",
            // so every new result starts collapsed.
            _gridCollapsed = false;
            expandCollapseGridButton_Click(null, null);
        }

        /// <summary>
        /// Runs when a category tab is activated. It refills the three combo boxes, with executions
        /// taken from the active category. It sets filter visibility by the category's assembly
        /// type, resets every filter input to empty and then queries. Resetting inputs can also
        /// fire their change handlers, each of which calls updateDataSource.
        /// </summary>
        private void TabControl_TabActivated(object sender, FilterTabActivatedEventArgs e)
        {
            categoryPictureBox.Image = filterControl1.TabControl.GetTabImage(e.Key);

            List<string> motorNames = new List<string>();
            List<string> executionNames = new List<string>();
            List<string> ttNames = new List<string>();

            // An empty first entry lets SelectedIndex 0 mean "no filter", since updateDataSource
            // skips empty text.
            ttNames.Add("");
            motorNames.Add("");
            executionNames.Add("");

            foreach (MotorActivityEntity ma in MotorActivityDAC.Instance.FindAll())
            {
                motorNames.Add(ma.Name);
            }

            foreach (ExecutionEntity exe in CategoryDAC.Instance.FindByCategoryID(filterControl1.TabControl.GetActiveTabGuid()).ExecutionList)
            {
                executionNames.Add(exe.Name);
            }

            foreach (TrainingTypeEntity tt in TrainingTypeDAC.Instance.FindAll())
            {
                ttNames.Add(tt.Name);
            }

            filterControl1.TrainingModuleTypeComboBox.Items.Clear();
            filterControl1.ExecutionFilterComboBox.Items.Clear();
            filterControl1.MotorActivityFilterComboBox.Items.Clear();

            filterControl1.TrainingModuleTypeComboBox.Items.AddRange(ttNames.ToArray());
            filterControl1.ExecutionFilterComboBox.Items.AddRange(executionNames.ToArray());
            filterControl1.MotorActivityFilterComboBox.Items.AddRange(motorNames.ToArray());
            exerciseFilter1.Height = 95;
            TrtConstants.Category.GetAssemblyType(filterControl1.TabControl.GetActiveTabGuid());
            // Hidden for every category except PlanningMldPhysical, where it shows only if the
            // analyse tool is licensed.
            mldSuggestionsPictureBox.Visible = false;

            // Three cases: PlanningMldPhysical shows the type and execution filters;
            // PlanningMldPhysicalNoAssign hides both; any other type shows only the execution
            // filter.
            if (TrtConstants.Category.GetAssemblyType(filterControl1.TabControl.GetActiveTabGuid()) == EAssemblyType.PlanningMldPhysical)
            {
                filterControl1.ChangeTypeFilterVisibility(true);
                filterControl1.ChangeExecutionFilterVisibility(true);
                mldSuggestionsPictureBox.Visible = _isAnalyseToolEnabled;
            }
            else if (TrtConstants.Category.GetAssemblyType(filterControl1.TabControl.GetActiveTabGuid()) == EAssemblyType.PlanningMldPhysicalNoAssign)
            {
                filterControl1.ChangeTypeFilterVisibility(false);
                filterControl1.ChangeExecutionFilterVisibility(false);
            }
            else
            {
                filterControl1.ChangeTypeFilterVisibility(false);
                filterControl1.ChangeExecutionFilterVisibility(true);
            }

            exerciseFilter1.ExerciseFilterTextBox.Clear();
            exerciseFilter1.TrainingModuleFilterTextBox.Clear();

            filterControl1.TrainingModuleTypeComboBox.SelectedIndex = 0;
            filterControl1.MotorActivityFilterComboBox.SelectedIndex = 0;
            filterControl1.ExecutionFilterComboBox.SelectedIndex = 0;
            filterControl1.UsedModulesCheckBox.Checked = false;
            filterControl1.OwnModulesCheckBox.Checked = false;
            exerciseFilter1.FilterByExerciseCheckBox.Checked = false;

            updateDataSource();
            // Places exerciseFilter1 2 px below filterControl1; its LocationChanged handler then
            // moves the suggestion button along.
            exerciseFilter1.Top = filterControl1.Bottom + 2;
        }
        private void trainingModulesUltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // With the checkbox ticked, clicking an exercise row copies its name into the exercise
            // filter, and the TextChanged handler then re-queries.
            if (e.Cell.Row.ListObject is ExerciseParameterEntity && exerciseFilter1.FilterByExerciseCheckBox.Checked)
            {
                ExerciseParameterEntity exp = (ExerciseParameterEntity)e.Cell.Row.ListObject;
                exerciseFilter1.ExerciseFilterTextBox.Text = exp.ExerciseName;
            }
        }
        private void exerciseListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag was set to the subcategory entity in TabControlContent_ItemSelected.
            ExerciseParameterFormFactory.Instance.Show((SubCategoryEntity)subCategoryContextMenuStrip.Tag);
        }

        private void trainingModulesUltraGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only non-athletes get the template menu. The cell under the pointer is found by
            // hit-test, and the menu opens only if that cell's Tag holds a
            // TrainingModuleCalendarControl, which is passed on through the menu's Tag.
            if (e.Button == MouseButtons.Right && TrtUserRightsManager.Instance.GetUserType() != EUserType.Athlete)
            {
                UltraGridCell cell = (UltraGridCell)trainingModulesUltraGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridCell));
                if ((cell != null) && cell.Tag is TrainingModuleCalendarControl)
                {
                    trainingModuleContextMenuStrip.Tag = cell.Tag;
                    trainingModuleContextMenuStrip.Show(MousePosition);
                }
            }
        }

        private void vorlageBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the template editor modally. Afterwards the cached module, appointment and
            // parameter data of the calendar object are reloaded so the edits show up. An
            // exception during that reload is caught and ignored, and the calendar refresh and
            // re-query still run.
            TrainingModuleEntity tm = ((TrainingModuleCalendarControl)trainingModuleContextMenuStrip.Tag).TrainingModuleAppointmentEntity.TrainingModuleFromCommonObj.RealTrainingModule as TrainingModuleEntity;
            TrainingModuleFormFactory.Instance.ShowDialog(tm);
            try
            {
                ((TrainingModuleCalendarControl)trainingModuleContextMenuStrip.Tag).TrainingModuleAppointmentEntity.TrainingModuleFromCommonObj.Reload();
                ((TrainingModuleCalendarControl)trainingModuleContextMenuStrip.Tag).TrainingModuleAppointmentEntity.Reload();
                ((TrainingModuleCalendarControl)trainingModuleContextMenuStrip.Tag).TrainingModuleAppointmentEntity.TrainingModuleObj.ClearCacheExerciseParameterLstObj();
                (((TrainingModuleCalendarControl)trainingModuleContextMenuStrip.Tag).DataEntity as TrainingModuleAppointmentEntity).Reload();
            }
            catch { }

            _parentCalendarControl.RefreshData();
            updateDataSource();

        }

        private void trainingModulesUltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only exercise-parameter rows carry a subcategoryImage cell; it is filled from the
            // subcategory's Picture.
            if (e.Row.ListObject is ExerciseParameterEntity)
            {
                UltraGridCell cell = e.Row.Cells["subcategoryImage"];
                cell.Value = ImageUtil.GetImage(((ExerciseParameterEntity)e.Row.ListObject).SubCategoryObj.Picture);
            }
        }


        private void trainingModulesUltraGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button can start a drag. The calendar object and start point are kept
            // for the distance check in trainingModulesUltraGrid_MouseMove.
            if (e.Button != MouseButtons.Left) return;

            _selectedCalendarObject = getTrainingModuleCalendarControl(e.Location);

            if (_selectedCalendarObject != null)
            {
                _dragStartLocation = e.Location;
            }
        }

        /// <summary>
        /// Returns the calendar object under point p, or null. The search starts from the element
        /// last entered, not from p, and walks up the parents to a RowUIElement. It returns null
        /// for rows that are not TrainingModuleEntity and for points outside the
        /// calendarObjectColumn cell; otherwise it returns that cell's Tag.
        /// </summary>
        private TrainingModuleCalendarControl getTrainingModuleCalendarControl(Point p)
        {
            Infragistics.Win.UIElement element = trainingModulesUltraGrid.DisplayLayout.UIElement.LastElementEntered;

            bool rowFound = false;
            while (element != null)
            {
                if (element is RowUIElement)
                {
                    rowFound = true;
                    break;
                }

                element = element.Parent;
            }

            if (!rowFound) return null;

            RowUIElement rowUIElement = element as RowUIElement;

            if (!(rowUIElement.Row.ListObject is TrainingModuleEntity)) return null;

            if (!rowUIElement.Row.Cells["calendarObjectColumn"].GetUIElement().ClipRect.Contains(p)) return null;

            return rowUIElement.Row.Cells["calendarObjectColumn"].Tag as TrainingModuleCalendarControl;
        }

        private void trainingModulesUltraGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Drives the hand cursor, the info and chief-trainer tooltips, and drag start, all
            // from the object under the pointer.
            TrainingModuleCalendarControl tmCalendarControl = getTrainingModuleCalendarControl(e.Location);

            if (tmCalendarControl != null)
            {
                this.Cursor = Cursors.Hand;


                if (tmCalendarControl.IsMouseInInfoImage(e.Location) && e.Button == MouseButtons.None)
                {
                    if (tmCalendarControl.ResizeState == ECalendarObjectResizeState.None)
                    {
                        // The appointment's exercise parameters are filled from the template
                        // module before the tooltip displays the appointment.
                        tmCalendarControl.TrainingModuleAppointmentEntity.CopyExerciseParameters(tmCalendarControl.TrainingModuleAppointmentEntity.TrainingModuleFromCommonObj.RealTrainingModule, false);


                        TrainingModuleToolTipForm.Instance.Show(new Point(MousePosition.X + 1, MousePosition.Y + 1), tmCalendarControl.TrainingModuleAppointmentEntity);
                        // Returning here skips the drag check while a tooltip is shown.
                        return;
                    }
                }

                if (tmCalendarControl.IsMouseInCSymbol(e.Location) && e.Button == MouseButtons.None)
                {
                    SimpleTextToolTipForm.Instance.Show(new Point(MousePosition.X + 1, MousePosition.Y + 1), "Cheftrainereinheit");
                    return;
                }
                if (TrainingModuleToolTipForm.Instance.Visible && !tmCalendarControl.IsMouseInInfoImage(e.Location))
                {
                    TrainingModuleToolTipForm.Instance.Hide();
                }
                if (SimpleTextToolTipForm.Instance.Visible && !tmCalendarControl.IsMouseInCSymbol(e.Location))
                {
                    SimpleTextToolTipForm.Instance.Hide();
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            // The threshold forms a square, not a circle: starting at (100,100), reaching x = 146
            // starts the drag (146 > 145), while (145,145) does not.
            int minDragDistance = 45;

            if (e.Button==MouseButtons.Left&&_selectedCalendarObject!=null)
            {
                if (e.Y > _dragStartLocation.Y + minDragDistance || e.Y < _dragStartLocation.Y - minDragDistance || e.X > _dragStartLocation.X+ minDragDistance || e.X < _dragStartLocation.X- minDragDistance)
                {
                    TrainingModuleAppointmentEntity tmAppEntity = _selectedCalendarObject.TrainingModuleAppointmentEntity;
                    _parentCalendarControl.CreateNewTrainingModule(tmAppEntity);
                    // Cleared so one press starts at most one drag.
                    _selectedCalendarObject = null;

                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        private void expandCollapseGridButton_Click(object sender, EventArgs e)
        {
            // Toggles between fully expanded ("-") and fully collapsed ("+"); updateDataSource and
            // pictureBox2_Click force the collapsed state by first setting _gridCollapsed to
            // false.
            if (_gridCollapsed)
            {
                trainingModulesUltraGrid.Rows.ExpandAll(false);
                _gridCollapsed = false;
                expandCollapseGridButton.Text = "-";
            }
            else
            {
                trainingModulesUltraGrid.Rows.CollapseAll(false);
                _gridCollapsed = true;
                expandCollapseGridButton.Text = "+";
            }
        }

        private void closeAssistentButton_Click(object sender, EventArgs e)
        {
            // IsVisible records the closed state next to Hide().
            IsVisible = false;
            this.Hide();
        }

        private void AssistentMainControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button cancels any drag that has not started yet.
            if (_selectedCalendarObject != null) _selectedCalendarObject = null;
        }

        /// <summary>
        /// Builds training suggestions from the last test of the current calendar resource. The
        /// test must exist and be less than 3 months old: a test 4 months old gives DateTime + 3
        /// months earlier than now, so the message is shown.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            TestExecutedEntity lastTestedExecuted = MldTrainingSuggestionsHelper.GetLastTestExecutedEntity(_currentCalendarResource);
            if (lastTestedExecuted == null || lastTestedExecuted.DateTime.AddMonths(3) < DateTime.Now)
            {
                MessageBox.Show("Trainingsempfehlung kann nicht berechnet werden, da kein aktueller oder gültiger Test vorhanden ist!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Ticking this fires CheckedChanged when the value changes, which re-queries without
            // modules used in the last six months, before the current list is passed on. The cast
            // needs DataSource to be the List<TrainingModuleEntity> that updateDataSource sets.
            filterControl1.UsedModulesCheckBox.Checked = true;
            MldTrainingSuggestionForm mldSuggestions = new MldTrainingSuggestionForm();
            if (mldSuggestions.ShowDialog(lastTestedExecuted, (List<TrainingModuleEntity>)trainingModuleBindingSource.DataSource) == DialogResult.OK)
            {
                // The shown deviation is the square root of CalculatedDeviation, rounded to one
                // decimal: 400 gives 20, and 2601 gives 51, which is rejected as over 50.
                float roundedDeviation =(float)Math.Round(Math.Pow(mldSuggestions.CalculatedDeviation, 0.5), 1);
                if (roundedDeviation > 50)
                {
                    MessageBox.Show("Zu hohe Abweichung!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                trainingModuleBindingSource.DataSource = mldSuggestions.CalculatedTrainingModules;
                mldSuggestionsReferencedToTestLabel.Text = "Empfehlung basierend auf MLD-Test vom " + mldSuggestions.TestExecuted.DateTime + ". Abweichung: " + roundedDeviation + "%";
                mldSuggestionsReferencedToTestLabel.Visible = true;
                // When filter text is present, both labels are stacked: the filter label moves 10
                // px up and the suggestion label sits 10 px below the original top.
                if (!String.IsNullOrEmpty(currentFiltersLabel.Text))
                {
                    currentFiltersLabel.Top = _currentFilterStartPosTop - 10;
                    mldSuggestionsReferencedToTestLabel.Top = _currentFilterStartPosTop + 10;
                }
                else
                {
                    mldSuggestionsReferencedToTestLabel.Top = _currentFilterStartPosTop;
                }

                changeFontAndColorOfDescriptionLabels(true);
                _gridCollapsed = false;
                expandCollapseGridButton_Click(null, null);

            }
        }

        /// <summary>
        /// With true, shows mldSuggestionsColumn and gives the Description cells the suggestion
        /// label's font and colour. ForeColorDisabled is set too because the designer makes the
        /// Description column Activation.Disabled. With false, the snapshot taken in the
        /// constructor is restored.
        /// </summary>
        private void changeFontAndColorOfDescriptionLabels(bool preparedForMLDSuggestions)
        {
            if (preparedForMLDSuggestions)
            {
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["mldSuggestionsColumn"].Hidden = false;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Bold = mldSuggestionsReferencedToTestLabel.Font.Bold ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Underline = mldSuggestionsReferencedToTestLabel.Font.Underline ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Name = mldSuggestionsReferencedToTestLabel.Font.Name;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.SizeInPoints = mldSuggestionsReferencedToTestLabel.Font.SizeInPoints;
                trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance.ForeColor = mldSuggestionsReferencedToTestLabel.ForeColor;
                trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance.ForeColorDisabled = mldSuggestionsReferencedToTestLabel.ForeColor;
            }
            else
            {
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["mldSuggestionsColumn"].Hidden = true;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Bold = _defaultUltragridDescriptionFont.Bold;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Underline = _defaultUltragridDescriptionFont.Underline;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.Name = _defaultUltragridDescriptionFont.Name;
                trainingModulesUltraGrid.DisplayLayout.Bands["TrainingModuleEntity"].Columns["Description"].CellAppearance.FontData.SizeInPoints = _defaultUltragridDescriptionFont.SizeInPoints;
                trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance.ForeColor = _defaultCellColor;
                trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance.ForeColorDisabled = _defaultCellColor;
            }
        }

        private void mldSuggestionsPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Called on every mouse move over the button, so the info form follows the pointer.
            MldSuggestionInfoForm.Instance.Show(this.FindForm(), new Point(MousePosition.X + 1, MousePosition.Y + 1));
        }

        private void mldSuggestionsPictureBox_MouseLeave(object sender, EventArgs e)
        {
            MldSuggestionInfoForm.Instance.Hide();
        }

        private void trainingModulesUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Resetting these appearances keeps the active row and cell looking like every other
            // row.
            e.Layout.Override.ActiveRowAppearance.Reset();
            e.Layout.Override.ActiveCellAppearance.Reset();
        }

        /// <summary>
        /// Filled in the constructor from the Description column before any suggestion styling is
        /// applied.
        /// </summary>
        private Infragistics.Win.FontData _defaultUltragridDescriptionFont = new Infragistics.Win.FontData();

        private void exerciseFilter1_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the suggestion button 12 px from the left and 7 px below the top of
            // exerciseFilter1 whenever that control moves.
            mldSuggestionsPictureBox.Left = 12;
            mldSuggestionsPictureBox.Top = exerciseFilter1.Top + 7;
        }

        #endregion
    }
}
