using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Win.GdiControls;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;

namespace BrivoNor.Trainingstimer.UI.Controls.Training
{
    public class AgeGroupSetterControl : UserControl
    {
        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(35, 35);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseLeave += new System.EventHandler(this.AgeGroupSetterControl_MouseLeave);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AgeGroupSetterControl_MouseMove);
            this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // AgeGroupSetterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Name = "AgeGroupSetterControl";
            this.Size = new System.Drawing.Size(35, 35);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private PictureBox pictureBox;
        private ContextMenuStrip contextMenuStrip;

        private List<AgeGroupEntity> _ageGroupCache = new List<AgeGroupEntity>();

        private Guid? _selectedAgeGroupEntityID = null; // Muss null sein anfangs, ansonsten kp wie man das später abfragen soll ob sich der Typ geändert hat.
        private bool _changeable = false;


        private Dictionary<ToolStripMenuItem, Guid> _ToolStripAgeGroupIDMapping = new Dictionary<ToolStripMenuItem, Guid>();

        #region ctor


        public AgeGroupSetterControl()
        {
            InitializeComponent();



            contextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip_ItemClicked);


            if (GlobalDBEnvironment.Instance.Count > 0)
                _ageGroupCache = AgeGroupDAC.Instance.Find(new ComplexFinder(), new GenericSorter(AgeGroupEntityInfo.SEQUENCENUMBERFULL, BrivoNor.Businessobjects.Sorter.EOrderDirection.Asc));

        }

        #endregion

        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem as ToolStripMenuItem != null)
            {
                if (BindingSource != null && BindingSource.Current as ExerciseParameterEntity != null)
                {
                    (BindingSource.Current as ExerciseParameterEntity).UsedExerciseObj.AgeGroupObj = getAgeGroupByID(_ToolStripAgeGroupIDMapping[e.ClickedItem as ToolStripMenuItem]);
                    _selectedAgeGroupEntityID = _ToolStripAgeGroupIDMapping[e.ClickedItem as ToolStripMenuItem];
                    (BindingSource.Current as ExerciseParameterEntity).ObjectChanged();
                }
                else
                {
                    _selectedAgeGroupEntityID = Guid.Empty; // Kommt nicht weit -> kein informeller BindingSource gesetzt.
                }
            }
        }

        #region Public Member

        /// <summary>
        /// Gibt die ausgewählte AgeGroupEntity an.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public Guid? SelectedAgeGroupEntityID
        {
            get { return _selectedAgeGroupEntityID; }
            set
            {
                _selectedAgeGroupEntityID = value;
                if (_selectedAgeGroupEntityID.HasValue)
                    refreshPic(_selectedAgeGroupEntityID.Value);
            }
        }

        public bool Changeable
        {
            get { return _changeable;}
            set
            {
                _changeable = value;
                if (_changeable)
                {
                    initToolStrip();
                }
                else
                {
                    contextMenuStrip.Items.Clear();
                }
            }
        }

        private BindingSource _bindingSource;
        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            set 
            {
                if (_bindingSource != null)
                {     
                    _bindingSource.CurrentChanged -=new EventHandler(bindingSource_CurrentChanged);
                    _bindingSource.CurrentItemChanged -= new EventHandler(bindingSource_CurrentItemChanged);
                }
                _bindingSource = value;
                if (_bindingSource != null)
                {     
                    _bindingSource.CurrentChanged +=new EventHandler(bindingSource_CurrentChanged);
                    _bindingSource.CurrentItemChanged +=new EventHandler(bindingSource_CurrentItemChanged);
                }
            }
        }

        private void bindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            ExerciseParameterEntity o = BindingSource.Current as ExerciseParameterEntity;
            if (o != null)
            {
                if (o.UsedExerciseObj != null && o.UsedExerciseObj.AgeGroupObj != null)
                {
                    refreshPic(o.UsedExerciseObj.AgeGroupObj.AgeGroupID);
                    _selectedAgeGroupEntityID = o.UsedExerciseObj.AgeGroupObj.AgeGroupID;
                }
                else
                {
                    _selectedAgeGroupEntityID = Guid.Empty;
                    refreshPic(_selectedAgeGroupEntityID.Value);
                }
            }
        }

        void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if ((BindingSource.Current as ExerciseParameterEntity) != null)
            {
                if ((BindingSource.Current as ExerciseParameterEntity).UsedExerciseObj != null && (BindingSource.Current as ExerciseParameterEntity).UsedExerciseObj.AgeGroupObj != null)
                {

                    refreshPic((BindingSource.Current as ExerciseParameterEntity).UsedExerciseObj.AgeGroupObj.AgeGroupID);
                    _selectedAgeGroupEntityID = (BindingSource.Current as ExerciseParameterEntity).UsedExerciseObj.AgeGroupObj.AgeGroupID;
                }
                else
                {
                    _selectedAgeGroupEntityID = Guid.Empty;
                    refreshPic(_selectedAgeGroupEntityID.Value);
                }
            }
        }

        #endregion

        #region Private Member
        private void initToolStrip()
        {
            contextMenuStrip.Items.Clear();
            _ToolStripAgeGroupIDMapping.Clear();

            ToolStripMenuItem tstr;

            foreach (AgeGroupEntity ageGroup in _ageGroupCache)
            {
                tstr = new ToolStripMenuItem(ageGroup.ToolTipText, ageGroup.AgeGroupPicture);
                this.contextMenuStrip.Items.Add(tstr);
                _ToolStripAgeGroupIDMapping.Add(tstr, ageGroup.AgeGroupID);
            }

            tstr = new ToolStripMenuItem("Keine Altersangabe", Properties.Resources.Questionmark32x32);
            this.contextMenuStrip.Items.Add(tstr);
            _ToolStripAgeGroupIDMapping.Add(tstr, Guid.Empty);
        }

        private AgeGroupEntity getAgeGroupByID(Guid? guid)
        {
            if (!guid.HasValue)
                return null;
            if (guid.Value == Guid.Empty)
                return null;

            // ist teuer. alternativ -> Dictionary<guid, AgeGroup>, dann allerdings keine globale DICT -> weil contextmenu und extra Messages, müssen gemappt werden.
            foreach (AgeGroupEntity o in _ageGroupCache)
            {
                Guid oGuid = o.AgeGroupID;
                if (guid == oGuid)
                    return o;
            }

            return null;
        }

        private void refreshPic(Guid ageGroupID)
        {
            AgeGroupEntity o = getAgeGroupByID(ageGroupID);
            if(o != null)
                pictureBox.Image = o.AgeGroupPicture;
            else
                pictureBox.Image = Properties.Resources.Questionmark32x32;
        }

        #endregion

        private void AgeGroupSetterControl_MouseLeave(object sender, EventArgs e)
        {
            AgeGroupToolTipForm.Instance.Hide();
        }

        private void AgeGroupSetterControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
                AgeGroupToolTipForm.Instance.Show(this.FindForm(), this.PointToScreen(new System.Drawing.Point(e.X + 1, e.Y + 1)), getAgeGroupByID(_selectedAgeGroupEntityID));
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            contextMenuStrip.Show(Control.MousePosition);
        }
    }
}
