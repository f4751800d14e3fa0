using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;

namespace BrivoNor.Trainingstimer.GameTrainingUI.Controls 
{
    /// <summary>
    /// Training grid for game training; the only change from the base grid is the row type it
    /// creates.
    /// </summary>
    public class GameTrainingGridContainer : TrainingGridContainer
    {
        public GameTrainingGridContainer()
        {
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        
        
        /// <summary>
        /// Factory hook: rows created through it are GameTrainingGridRow, so game-specific rows
        /// fill the grid.
        /// </summary>
        protected override TrainingGridRow createNewTrainingGridRow()
        {
            return new GameTrainingGridRow();
        }
    }
}
