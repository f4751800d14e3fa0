using System.ComponentModel;

namespace BrivoNor.MLD.UI.Controls 
{	
	public partial class MldRightTrainingFocus2Control
	{
		private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
        #endregion
	}
}
