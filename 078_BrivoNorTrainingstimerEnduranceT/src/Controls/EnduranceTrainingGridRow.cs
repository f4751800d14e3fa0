/*
 * A training-grid row that shows and edits one exercise parameter entity through the designer's
 * binding sources. Setting ExerciseParameterEntity refills both sources: one holds the entity, the
 * other holds the subcategories of the row's category, which feed the subcategory combo. Hovering
 * the info icon shows a shared subcategory info window next to the cursor, and leaving the icon
 * hides it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls
{
    public partial class EnduranceTrainingGridRow : TrainingGridRow
    {
        private CategoryEntity _category;

        public EnduranceTrainingGridRow()
        {
            InitializeComponent();

            // The duration binding is added here with formatting off, and with OnPropertyChanged,
            // so each CurrentValue change is written to Duration at once rather than on
            // validation.
            this.durationSetterControl1.DataBindings.Add("CurrentValue",
                this.exerciseParameterEntityBindingSource, "Duration", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override ExerciseParameterEntity ExerciseParameterEntity
        {
            get
            {
                return base.ExerciseParameterEntity;
            }
            set
            {
                base.ExerciseParameterEntity = value;
                // The binding sources are assigned in InitializeComponent, so a set before that
                // runs stores only the base value.
                if (this.exerciseParameterEntityBindingSource != null)
                {
                    this.exerciseParameterEntityBindingSource.Clear();
                    this.subCategoryEntityBindingSource.Clear();

                    if (value != null)
                    {
                        // Category is taken from the entity only while unset, so an earlier
                        // assigned Category wins. This also needs value.SubCategoryObj to be
                        // non-null.
                        if (this.Category == null) this.Category = value.SubCategoryObj.CategoryObj;
                        this.exerciseParameterEntityBindingSource.Add(value);
                        // The subcategory list is reloaded for every non-null entity and limited
                        // to Category's ID.
                        this.subCategoryEntityBindingSource.DataSource = BusinessObjects.DAC.SubCategoryDAC.Instance.FindByCategoryID(this.Category.CategoryID);
                    }
                }
            }
        }

        private void subGroupInfoPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.ExerciseParameterEntity == null)
                return;
            // The window is placed one pixel right of and below the cursor in screen coordinates,
            // and it is shown again on every move.
            SubCategoryInfoForm.Instance.Show(this.FindForm(),
                new Point(MousePosition.X + 1, MousePosition.Y + 1), ExerciseParameterEntity.SubCategoryObj);
        }

        private void subGroupInfoPictureBox_MouseLeave(object sender, EventArgs e)
        {
            SubCategoryInfoForm.Instance.Hide();
        }

        public CategoryEntity Category
        {
            get { return this._category; }
            set { this._category = value; }
        }
    }
}
