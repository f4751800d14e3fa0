/*
 * A ski-jumping training grid row that binds one exercise parameter entity to its editors and
 * fills the sub-category list for the row's category. Setting ExerciseParameterEntity clears both
 * binding sources, then re-adds the entity and loads the sub-categories. Hovering the info icon
 * shows a shared info form, and leaving the icon hides it. The jump combo is kept as enabled as
 * the row.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
	public partial class SkijumpingTrainingGridRow : BrivoNor.Trainingstimer.UI.Controls.Training.GridControl.TrainingGridRow
	{
		#region Constructors

		public SkijumpingTrainingGridRow()
		{
			InitializeComponent();
			// External users can neither add jumps nor open the referenced form; all other user
			// types can.
			jumpIDIBOFCombo.AllowAddNew = TrtUserRightsManager.Instance.GetUserType() == EUserType.External ? false : true;
			jumpIDIBOFCombo.AllowGotoReferencedForm = TrtUserRightsManager.Instance.GetUserType() == EUserType.External ? false : true;
		}

		#endregion Constructors

		#region Properties

		private CategoryEntity _category;

		public override ExerciseParameterEntity ExerciseParameterEntity
		{
			get
			{
				return base.ExerciseParameterEntity;
			}
			set
			{
				base.ExerciseParameterEntity = value;
				// Returns without touching the lists if the binding source has not been created
				// yet.
				if (exerciseParameterEntityBindingSource == null)
					return;
				exerciseParameterEntityBindingSource.Clear();
				subCategoryEntityBindingSource.Clear();
				if (value != null)
				{
					// Only a null Category is filled from the entity, so an already set category
					// decides which sub-categories load.
					if (Category == null)
						Category = value.SubCategoryObj.CategoryObj;
					exerciseParameterEntityBindingSource.Add(value);
					subCategoryEntityBindingSource.DataSource = SubCategoryDAC.Instance.FindByCategoryID(Category.CategoryID);
				}
			}
		}

		#endregion Properties

		#region Event Handlers

		private void subGroupInfoPictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			if (ExerciseParameterEntity == null)
				return;
			// Runs on every mouse move, placing the form one pixel right of and below the cursor.
			SubCategoryInfoForm.Instance.Show(FindForm(), new System.Drawing.Point(Control.MousePosition.X + 1, Control.MousePosition.Y + 1), ExerciseParameterEntity.SubCategoryObj);
		}

		private void subGroupInfoPictureBox_MouseLeave(object sender, EventArgs e)
		{
			SubCategoryInfoForm.Instance.Hide();
		}

		public CategoryEntity Category
		{
			get
			{
				return _category;
			}
			set
			{
				_category = value;
			}
		}

		#endregion Event Handlers

		private void SkijumpingTrainingGridRow_EnabledChanged(object sender, EventArgs e)
		{
			jumpIDIBOFCombo.Enabled = Enabled;
		}

		private void jumpIDIBOFCombo_EnabledChanged(object sender, EventArgs e)
		{
			// Any change to the combo's Enabled is reset to the row's value.
			jumpIDIBOFCombo.Enabled = Enabled;
		}
	}
}
