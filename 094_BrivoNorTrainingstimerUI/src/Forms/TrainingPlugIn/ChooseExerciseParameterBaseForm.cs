/*
 * A base dialog for picking an exercise parameter of a category or sub-category. A filter group, a
 * grid of matching parameters and a read-only description of the current row replace the edit list
 * of the borderless edit base form. OnLoad resets the filters and calls updateExercises, which
 * builds a ComplexFinder query and puts the result into the binding source behind the grid; every
 * filter control raises filter_Changed, which runs the query again. Derived module forms supply
 * the parameter type, an extra join and the edit form used by New. Callers use
 * ShowDialog(category) or Show(subCategory) and then read SelectedExerciseParameter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Basis der Übungsauswahl-Formulare der Plug-ins: Übungsparameter einer Kategorie bzw.
    /// Unterkategorie auswählen. Die Übungsliste zeigt die Übungsparameter des Moduls (ExerciseType,
    /// FirstJoinStatement): Vorlagen oder verwendete Übungen, gefiltert nach Name, Altersgruppe,
    /// eigenen Übungen und, bei verwendeten, nach Sportler und Zeitraum. "Neu" legt eine Übung im
    /// Bearbeitungsformular des Moduls an (getExerciseParameterEditFormType).
    /// </summary>
    public class ChooseExerciseParameterBaseForm : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
    {
        #region members

        /// <summary>
        /// This container owns the three binding sources, so Dispose releases them together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // die erste BindingSource ist die Hauptbindung der Form (findBindingSources): die Übungsparameter der Liste
        protected BindingSource exerciseParameterEntityBindingSource;
        /// <summary>
        /// Holds the persons of the Sportler combo, filled from PersonDAC in OnLoad.
        /// </summary>
        protected BindingSource personEntityBindingSource;
        /// <summary>
        /// Holds the age groups of the age group combo, filled in OnLoad.
        /// </summary>
        protected BindingSource ageGroupEntityBindingSource;
        /// <summary>
        /// The group box holds the filter; panel 1 is its content, and panels 2 to 4 are the three
        /// rows of the extended filter.
        /// </summary>
        protected Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        protected Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        protected Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        protected Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        protected Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        protected Panel exercisesPanel;
        protected BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid exercisesBelmeVioUltraGrid;
        /// <summary>
        /// Holds the Sportler, Von and Bis rows; it is enabled only while Verwendete Übungen is
        /// checked.
        /// </summary>
        protected Panel exerciseExtendendetFilterPanel;
        protected Panel lineTopPanel;
        protected Panel spacingPanel;
        protected Panel panel1;
        /// <summary>
        /// This starts checked, so templates are listed first; choosing the other radio button
        /// switches the query to used exercises.
        /// </summary>
        protected RadioButton exercisePatternsRadioButton;
        protected RadioButton usedExercisesRadioButton;
        protected Label nameLabel;
        protected BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox nameTransparentTextBox;
        protected Button deleteName;
        protected Label ageGroupLabel;
        protected BrivoNor.Win.IBOFListControls.IBOFCombo ageGroupIDIBOFCombo;
        protected Button deleteAgeGroupButton;
        protected CheckBox selfmadeCheckBox;
        protected CheckBox istCheckBox;
        protected CheckBox sollCheckBox;
        protected Label assignedToLabel;
        protected BrivoNor.Win.IBOFListControls.IBOFCombo userIbofCombo;
        protected Button deletePersonButton;
        protected Label dateFromLabel;
        protected Infragistics.Win.UltraWinSchedule.UltraCalendarCombo fromUltraDateTimeEditor;
        protected Button deleteFromDateButton;
        protected Label dateToLabel;
        protected Infragistics.Win.UltraWinSchedule.UltraCalendarCombo toUltraDateTimeEditor;
        protected Button deleteToDateButton;
        protected Label label4;
        protected TextBox descriptionTextBox;

        #endregion

        /// <summary>
        /// InitializeComponent reads the virtual ExerciseType, so an override runs before the
        /// derived class's constructor body and must not rely on state set there.
        /// </summary>
        public ChooseExerciseParameterBaseForm()
        {
            InitializeComponent();
        }

        #region overridables

        /// <summary>Typ des Bearbeitungsformulars der Übungsparameter des Moduls (null: keines).</summary>
        protected virtual Type getExerciseParameterEditFormType()
        {
            // Returning null makes New fall back to the base New.
            return null;
        }

        /// <summary>JOIN der Tabelle des Moduls an die Übungsparameter (leer: keiner).</summary>
        protected virtual string FirstJoinStatement
        {
            // This is placed before the exercise join, so it must be empty or a complete JOIN
            // clause.
            get { return ""; }
        }

        /// <summary>Typ der Übungsparameter des Moduls, deren DAC die Liste liest.</summary>
        protected virtual Type ExerciseType
        {
            // This is also the binding source's initial item type and the type New instantiates,
            // so it must derive from ExerciseParameterEntity.
            get { return typeof(ExerciseParameterEntity); }
        }

        #endregion

        /// <summary>Kategorie des Formulars (setzt der Loader).</summary>
        public CategoryEntity CategoryEntity { get; set; }

        /// <summary>Unterkategorie, deren Übungen gezeigt werden (null: alle der Kategorie).</summary>
        public SubCategoryEntity SubCategoryEntity { get; private set; }

        /// <summary>Der in der Liste gewählte Übungsparameter (null, wenn keiner).</summary>
        public ExerciseParameterEntity SelectedExerciseParameter
        {
            // Current is null for an empty list, and the as-cast yields null for any other object
            // type.
            get { return exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity; }
        }

        public DialogResult ShowDialog(CategoryEntity categoryEntity)
        {
            CategoryEntity = categoryEntity;
            // With no sub-category, the query filters on the whole category.
            SubCategoryEntity = null;
            return ShowDialog();
        }

        public void Show(SubCategoryEntity subCategoryEntity)
        {
            SubCategoryEntity = subCategoryEntity;
            // The category follows the sub-category. A null sub-category leaves CategoryEntity as
            // it was, so the list shows that category or, if it is also null, every parameter of
            // the type.
            if (subCategoryEntity != null) CategoryEntity = subCategoryEntity.CategoryObj;
            Show();
        }

        /// <summary>
        /// Prepares the list on load: the filters stay usable, the header shows the category, the
        /// combos are filled and the first query runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // die Filter gehören zur Liste, nicht zum bearbeiteten Datensatz: dessen Sperrzustand gilt für sie nicht
            foreach (Control filter in new Control[] { exercisePatternsRadioButton, usedExercisesRadioButton, nameTransparentTextBox, deleteName, ageGroupIDIBOFCombo, deleteAgeGroupButton,
                selfmadeCheckBox, istCheckBox, sollCheckBox, userIbofCombo, deletePersonButton, fromUltraDateTimeEditor, deleteFromDateButton, toUltraDateTimeEditor, deleteToDateButton })
                lockProvider.SetLockType(filter, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            base.OnLoad(e);
            // as a dialog ("Übung hinzufügen") on the screen's centre: the base's OnLoad sets CenterParent, which Mono applies after OnLoad and,
            // centred on the lower module form, above the screen (Windows keeps a window centred on its parent on the screen)
            if (Modal) this.StartPosition = FormStartPosition.CenterScreen;
            // Removing the header bindings keeps the fixed texts below from being replaced by
            // bound record values.
            this.headerLabel.DataBindings.Clear();
            this.subtitleLabel.DataBindings.Clear();
            this.headerLabel.Text = "Übungen";
            // The subtitle falls back from the sub-category name to the category name to empty.
            this.subtitleLabel.Text = SubCategoryEntity != null ? SubCategoryEntity.Name : (CategoryEntity != null ? CategoryEntity.Name : "");
            // Both lookup lists are read completely each time the form loads.
            ageGroupEntityBindingSource.DataSource = AgeGroupDAC.Instance.FindAll();
            personEntityBindingSource.DataSource = PersonDAC.Instance.FindAll();
            // The form starts without an age group or athlete filter.
            ageGroupIDIBOFCombo.Text = "";
            userIbofCombo.SelectedObject = null;
            // This explicit call makes sure the list is loaded even if the resets above raised no
            // change event.
            updateExercises();
        }

        /// <summary>
        /// Liest die Übungsparameter des Moduls nach den Filtern: Vorlagen oder in Trainingseinheiten
        /// verwendete, der Unterkategorie bzw. Kategorie, nach Name und Altersgruppe der Übung,
        /// eigene (vom angemeldeten Benutzer angelegte), verwendete nach Sportler und Zeitraum.
        /// </summary>
        protected virtual void updateExercises()
        {
            ComplexFinder cf = new ComplexFinder();
            // The module's own join comes first, then the exercise table joined on the exercise
            // ID; with an empty FirstJoinStatement only the exercise join remains.
            cf.JoinStatement = FirstJoinStatement
                + " JOIN " + ExerciseEntityInfo.CLASSNAME + " ON " + ExerciseEntityInfo.EXERCISEIDFULL + " = " + ExerciseParameterEntityInfo.EXERCISEIDFULL + " ";
            // The template flag tells the two kinds apart: Übungsvorlagen queries IsTemplate =
            // true, and Verwendete Übungen queries false.
            cf.AddSingleField(ELogicType.And, ExerciseParameterEntityInfo.ISTEMPLATEFULL, !usedExercisesRadioButton.Checked);
            // A sub-category filters on the parameter's own sub-category and takes precedence over
            // the category, which filters on the exercise's category.
            if (SubCategoryEntity != null)
                cf.AddSingleField(ELogicType.And, ExerciseParameterEntityInfo.SUBCATEGORYIDFULL, SubCategoryEntity.SubCategoryID);
            else if (CategoryEntity != null)
                cf.AddSingleField(ELogicType.And, ExerciseEntityInfo.CATEGORYIDFULL, CategoryEntity.CategoryID);
            // This is a substring match: the text Lauf becomes the pattern %Lauf%.
            if (!string.IsNullOrEmpty(nameTransparentTextBox.Text))
                cf.AddSingleField(ELogicType.And, ExerciseEntityInfo.NAMEFULL, ECompareType.Like, "%" + nameTransparentTextBox.Text + "%");
            // The is-test is false for null, so an empty combo adds no condition.
            if (ageGroupIDIBOFCombo.SelectedObject is AgeGroupEntity)
                cf.AddSingleField(ELogicType.And, ExerciseEntityInfo.AGEGROUPIDFULL, (ageGroupIDIBOFCombo.SelectedObject as AgeGroupEntity).AgeGroupID);
            // Eigene Übungen keeps only parameters created by the signed-in user.
            if (selfmadeCheckBox.Checked)
                cf.AddSingleField(ELogicType.And, ExerciseParameterEntityInfo.OBJECTCREATEDUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser.CfgUserID);
            // Only used exercises are joined to their calendar appointment, so the athlete and
            // date conditions exist only in this mode.
            if (usedExercisesRadioButton.Checked)
            {
                cf.JoinStatement += " JOIN " + TrainingModuleAppointmentEntityInfo.CLASSNAME + " ON " + TrainingModuleAppointmentEntityInfo.TRAININGMODULEAPPOINTMENTIDFULL
                    + " = " + ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL + " ";
                // The chosen person is matched against the appointment's calendar resource.
                if (userIbofCombo.SelectedObject is PersonEntity)
                    cf.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.CALENDARRESOURCEIDFULL, (userIbofCombo.SelectedObject as PersonEntity).PersonID);
                // The Von date keeps appointments starting at or after midnight of the chosen day.
                if (fromUltraDateTimeEditor.Value is DateTime)
                    cf.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.STARTDATEFULL, ECompareType.GreaterOrEqual, ((DateTime)fromUltraDateTimeEditor.Value).Date);
                // The upper bound is midnight after the chosen day, so a Bis of 5 March admits
                // appointments starting at any time on 5 March.
                if (toUltraDateTimeEditor.Value is DateTime)
                    cf.AddSingleField(ELogicType.And, TrainingModuleAppointmentEntityInfo.STARTDATEFULL, ECompareType.LessOrEqual, ((DateTime)toUltraDateTimeEditor.Value).Date.AddDays(1));
            }
            // The DAC is looked up by ExerciseType, so the derived module's own parameter type is
            // read.
            IList exercises = DatabaseManager.Instance.GetDACByType(ExerciseType).FindUntyped(cf);
            exerciseParameterEntityBindingSource.DataSource = exercises;
            // The grid is bound only once; later calls just swap the binding source's data.
            if (exercisesBelmeVioUltraGrid.DataSource == null)
                exercisesBelmeVioUltraGrid.DataSource = exerciseParameterEntityBindingSource;
        }

        /// <summary>Neue Übung (Vorlage der Unterkategorie) im Bearbeitungsformular des Moduls.</summary>
        public override void New()
        {
            // Without a module edit form, the base New handles the new record.
            Type editFormType = getExerciseParameterEditFormType();
            if (editFormType == null)
            {
                base.New();
                return;
            }
            // The new parameter gets the module's type and is pre-assigned to the current
            // sub-category and to the category of its exercise.
            ExerciseParameterEntity exerciseParameter = (ExerciseParameterEntity)Activator.CreateInstance(ExerciseType);
            if (SubCategoryEntity != null) exerciseParameter.SubCategoryObj = SubCategoryEntity;
            if (CategoryEntity != null) exerciseParameter.UsedExerciseObj.CategoryObj = CategoryEntity;
            // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            using (UIFrameworkBaseForm editForm = (UIFrameworkBaseForm)Activator.CreateInstance(editFormType))
            {
                // The edit form receives the parameter as a one-item list and runs modally; the
                // using block disposes it afterwards.
                editForm.ShowDialog(new ArrayList { exerciseParameter });
            }
            // Re-reading the list afterwards shows a parameter that was saved in the edit form.
            updateExercises();
        }

        /// <summary>
        /// This is the shared handler of every filter control: it enables the extended filter
        /// according to the radio choice and re-runs the query.
        /// </summary>
        private void filter_Changed(object sender, EventArgs e)
        {
            exerciseExtendendetFilterPanel.Enabled = usedExercisesRadioButton.Checked;
            // No query runs before the window handle exists; OnLoad runs the first one itself.
            if (IsHandleCreated) updateExercises();
        }

        private void exercisesBelmeVioUltraGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click ends only a modal dialog with a selected row, closing it with OK.
            if (Modal && SelectedExerciseParameter != null) DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Places a control in its parent with height 17 for labels and 21 for everything else;
        /// null text leaves Text as it is. The control is returned so a call can be chained, as
        /// with .Checked = true.
        /// </summary>
        private static T place<T>(T control, Control parent, int x, int y, int width, string text) where T : Control
        {
            control.SetBounds(x, y, width, control is Label ? 17 : 21);
            if (text != null) control.Text = text;
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Builds the filter group, the grid and the description panel in code and adds them to
        /// panel 2 of the base split container, whose panel 1 is collapsed. The filter handlers are
        /// attached only at the end, so initial values set here, such as Checked = true or a null
        /// date, raise no filter_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.personEntityBindingSource = new BindingSource(this.components);
            this.exerciseParameterEntityBindingSource = new BindingSource(this.components);
            this.ageGroupEntityBindingSource = new BindingSource(this.components);
            this.personEntityBindingSource.DataSource = typeof(PersonEntity);
            this.exerciseParameterEntityBindingSource.DataSource = ExerciseType;
            this.ageGroupEntityBindingSource.DataSource = typeof(AgeGroupEntity);
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.exercisesPanel = new Panel();
            this.exercisesBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.exerciseExtendendetFilterPanel = new Panel();
            this.lineTopPanel = new Panel();
            this.spacingPanel = new Panel();
            this.panel1 = new Panel();
            this.exercisePatternsRadioButton = new RadioButton();
            this.usedExercisesRadioButton = new RadioButton();
            this.nameLabel = new Label();
            this.nameTransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            this.deleteName = new Button();
            this.ageGroupLabel = new Label();
            this.ageGroupIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.deleteAgeGroupButton = new Button();
            this.selfmadeCheckBox = new CheckBox();
            this.istCheckBox = new CheckBox();
            this.sollCheckBox = new CheckBox();
            this.assignedToLabel = new Label();
            this.userIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.deletePersonButton = new Button();
            this.dateFromLabel = new Label();
            this.fromUltraDateTimeEditor = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.deleteFromDateButton = new Button();
            this.dateToLabel = new Label();
            this.toUltraDateTimeEditor = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.deleteToDateButton = new Button();
            this.label4 = new Label();
            this.descriptionTextBox = new TextBox();
            this.SuspendLayout();
            // Filter: Vorlagen/verwendete, Name, Altersgruppe, eigene; verwendete nach Sportler und Zeitraum
            this.ultraExpandableGroupBox1.Text = "Filter";
            this.ultraExpandableGroupBox1.Dock = DockStyle.Top;
            this.ultraExpandableGroupBox1.Height = 140;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.lineTopPanel.Dock = DockStyle.Top;
            this.lineTopPanel.Height = 22;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lineTopPanel);
            place(this.exercisePatternsRadioButton, this.lineTopPanel, 3, 0, 140, "Übungsvorlagen").Checked = true;
            place(this.usedExercisesRadioButton, this.lineTopPanel, 150, 0, 160, "Verwendete Übungen");
            place(this.nameLabel, this.ultraExpandableGroupBoxPanel1, 3, 28, 80, "Übung:");
            place(this.nameTransparentTextBox, this.ultraExpandableGroupBoxPanel1, 90, 25, 180, null);
            place(this.deleteName, this.ultraExpandableGroupBoxPanel1, 272, 25, 21, "x");
            place(this.ageGroupLabel, this.ultraExpandableGroupBoxPanel1, 3, 53, 80, "Altersgruppe:");
            place(this.ageGroupIDIBOFCombo, this.ultraExpandableGroupBoxPanel1, 90, 50, 180, null);
            place(this.deleteAgeGroupButton, this.ultraExpandableGroupBoxPanel1, 272, 50, 21, "x");
            place(this.selfmadeCheckBox, this.ultraExpandableGroupBoxPanel1, 3, 75, 120, "Eigene Übungen");
            place(this.istCheckBox, this.ultraExpandableGroupBoxPanel1, 130, 75, 60, "Ist");
            place(this.sollCheckBox, this.ultraExpandableGroupBoxPanel1, 190, 75, 60, "Soll");
            this.ageGroupIDIBOFCombo.DisplayMember = "Name";
            this.ageGroupIDIBOFCombo.DataSource = this.ageGroupEntityBindingSource;
            this.userIbofCombo.DisplayMember = "FullName";
            this.userIbofCombo.DataSource = this.personEntityBindingSource;
            this.exerciseExtendendetFilterPanel.SetBounds(300, 22, 300, 75);
            this.exerciseExtendendetFilterPanel.Enabled = false;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.exerciseExtendendetFilterPanel);
            int row = 0;
            foreach (Infragistics.Win.Misc.UltraExpandableGroupBoxPanel line in new[] { ultraExpandableGroupBoxPanel2, ultraExpandableGroupBoxPanel3, ultraExpandableGroupBoxPanel4 })
            {
                line.SetBounds(0, 25 * row++, 300, 25);
                this.exerciseExtendendetFilterPanel.Controls.Add(line);
            }
            place(this.assignedToLabel, this.ultraExpandableGroupBoxPanel2, 3, 3, 80, "Sportler:");
            place(this.userIbofCombo, this.ultraExpandableGroupBoxPanel2, 90, 0, 180, null);
            place(this.deletePersonButton, this.ultraExpandableGroupBoxPanel2, 272, 0, 21, "x");
            place(this.dateFromLabel, this.ultraExpandableGroupBoxPanel3, 3, 3, 80, "Von:");
            place(this.fromUltraDateTimeEditor, this.ultraExpandableGroupBoxPanel3, 90, 0, 180, null);
            place(this.deleteFromDateButton, this.ultraExpandableGroupBoxPanel3, 272, 0, 21, "x");
            place(this.dateToLabel, this.ultraExpandableGroupBoxPanel4, 3, 3, 80, "Bis:");
            place(this.toUltraDateTimeEditor, this.ultraExpandableGroupBoxPanel4, 90, 0, 180, null);
            place(this.deleteToDateButton, this.ultraExpandableGroupBoxPanel4, 272, 0, 21, "x");
            this.fromUltraDateTimeEditor.Value = null;
            this.toUltraDateTimeEditor.Value = null;
            // Übungsliste und Beschreibung der gewählten Übung
            this.spacingPanel.Dock = DockStyle.Top;
            this.spacingPanel.Height = 10;
            this.exercisesBelmeVioUltraGrid.Dock = DockStyle.Fill;
            this.exercisesBelmeVioUltraGrid.Name = "exercisesBelmeVioUltraGrid";
            this.exercisesBelmeVioUltraGrid.DoubleClick += new EventHandler(this.exercisesBelmeVioUltraGrid_DoubleClick);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 50;
            place(this.label4, this.panel1, 3, 3, 80, "Beschreibung:");
            place(this.descriptionTextBox, this.panel1, 90, 0, 500, null).Height = 45;
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.DataBindings.Add(new Binding("Text", this.exerciseParameterEntityBindingSource, "ExerciseDescription", true));
            this.exercisesPanel.Dock = DockStyle.Fill;
            this.exercisesPanel.Controls.Add(this.exercisesBelmeVioUltraGrid);
            this.exercisesPanel.Controls.Add(this.spacingPanel);
            this.exercisesPanel.Controls.Add(this.ultraExpandableGroupBox1);
            this.exercisesPanel.Controls.Add(this.panel1);
            // die Übungsliste steht an Stelle der Liste des Bearbeitungsformulars
            this.mainSplitContainer.Panel1Collapsed = true;
            this.mainSplitContainer.Panel2.Controls.Add(this.exercisesPanel);
            foreach (Control filter in new Control[] { exercisePatternsRadioButton, usedExercisesRadioButton, selfmadeCheckBox })
                filter.Click += new EventHandler(this.filter_Changed);
            this.nameTransparentTextBox.TextChanged += new EventHandler(this.filter_Changed);
            this.ageGroupIDIBOFCombo.SelectedObjectChanged += new EventHandler(this.filter_Changed);
            this.userIbofCombo.SelectedObjectChanged += new EventHandler(this.filter_Changed);
            this.fromUltraDateTimeEditor.ValueChanged += new EventHandler(this.filter_Changed);
            this.toUltraDateTimeEditor.ValueChanged += new EventHandler(this.filter_Changed);
            this.deleteName.Click += (s, e) => nameTransparentTextBox.Text = "";
            this.deleteAgeGroupButton.Click += (s, e) => ageGroupIDIBOFCombo.SelectedObject = null;
            this.deletePersonButton.Click += (s, e) => userIbofCombo.SelectedObject = null;
            this.deleteFromDateButton.Click += (s, e) => fromUltraDateTimeEditor.Value = null;
            this.deleteToDateButton.Click += (s, e) => toUltraDateTimeEditor.Value = null;
            // der Kopf zeigt nur "Übungen" und die Unterkategorie: die Knöpfe brauchen die Breite der Form neben ihm
            this.captionPanel.Width = 150;
            this.ClientSize = new System.Drawing.Size(649, 688);
            this.Name = "ChooseExerciseParameterBaseForm";
            this.Text = "Übung auswählen";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
