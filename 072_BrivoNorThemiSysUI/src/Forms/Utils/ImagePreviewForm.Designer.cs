using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace BrivoNor.ThemiSys.UI.Forms.Utils
{
    partial class ImagePreviewForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b633aa55-56ca-401b-8fd4-bc6b51ce3ae0"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("449952cc-a957-433b-80d2-2afb67b699b2"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("11620458-0894-443d-bece-b08ffe5eb872"), new System.Guid("b633aa55-56ca-401b-8fd4-bc6b51ce3ae0"), 0, new System.Guid("449952cc-a957-433b-80d2-2afb67b699b2"), 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePreviewForm));
            this.pdfControl1 = new BrivoNor.Win.GdiControls.Controls.PdfControl();
            this.postMarkListChooserControl1 = new BrivoNor.ThemiSys.UI.Controls.PostMark.PostMarkListChooserControl();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ImagePreviewFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImagePreviewFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImagePreviewFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImagePreviewFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ImagePreviewFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pdfControl1
            // 
            this.pdfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfControl1.DocumentSaved = false;
            this.pdfControl1.Location = new System.Drawing.Point(0, 0);
            this.pdfControl1.Name = "pdfControl1";
            this.pdfControl1.Size = new System.Drawing.Size(579, 474);
            this.pdfControl1.StampTemplate = null;
            this.pdfControl1.TabIndex = 0;
            // 
            // postMarkListChooserControl1
            // 
            this.postMarkListChooserControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.postMarkListChooserControl1.Location = new System.Drawing.Point(0, 26);
            this.postMarkListChooserControl1.Name = "postMarkListChooserControl1";
            this.postMarkListChooserControl1.Size = new System.Drawing.Size(154, 448);
            this.postMarkListChooserControl1.TabIndex = 1;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.SmartTabs;
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockAreaPane1.DockedBefore = new System.Guid("449952cc-a957-433b-80d2-2afb67b699b2");
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(792, 210);
            dockAreaPane1.Size = new System.Drawing.Size(154, 474);
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(792, 210);
            dockableControlPane1.Control = this.postMarkListChooserControl1;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(154, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(600, 0, 138, 474);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Stempel";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane2.Size = new System.Drawing.Size(154, 474);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.ultraDockManager1.HostControl = this;
            // 
            // _ImagePreviewFormUnpinnedTabAreaLeft
            // 
            this._ImagePreviewFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ImagePreviewFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImagePreviewFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ImagePreviewFormUnpinnedTabAreaLeft.Name = "_ImagePreviewFormUnpinnedTabAreaLeft";
            this._ImagePreviewFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._ImagePreviewFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 474);
            this._ImagePreviewFormUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _ImagePreviewFormUnpinnedTabAreaRight
            // 
            this._ImagePreviewFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ImagePreviewFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImagePreviewFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(738, 0);
            this._ImagePreviewFormUnpinnedTabAreaRight.Name = "_ImagePreviewFormUnpinnedTabAreaRight";
            this._ImagePreviewFormUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._ImagePreviewFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 474);
            this._ImagePreviewFormUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _ImagePreviewFormUnpinnedTabAreaTop
            // 
            this._ImagePreviewFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ImagePreviewFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImagePreviewFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ImagePreviewFormUnpinnedTabAreaTop.Name = "_ImagePreviewFormUnpinnedTabAreaTop";
            this._ImagePreviewFormUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._ImagePreviewFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(717, 0);
            this._ImagePreviewFormUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _ImagePreviewFormUnpinnedTabAreaBottom
            // 
            this._ImagePreviewFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ImagePreviewFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImagePreviewFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 474);
            this._ImagePreviewFormUnpinnedTabAreaBottom.Name = "_ImagePreviewFormUnpinnedTabAreaBottom";
            this._ImagePreviewFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._ImagePreviewFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(717, 0);
            this._ImagePreviewFormUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _ImagePreviewFormAutoHideControl
            // 
            this._ImagePreviewFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ImagePreviewFormAutoHideControl.Location = new System.Drawing.Point(558, 0);
            this._ImagePreviewFormAutoHideControl.Name = "_ImagePreviewFormAutoHideControl";
            this._ImagePreviewFormAutoHideControl.Owner = this.ultraDockManager1;
            this._ImagePreviewFormAutoHideControl.Size = new System.Drawing.Size(159, 474);
            this._ImagePreviewFormAutoHideControl.TabIndex = 6;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.postMarkListChooserControl1);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(154, 474);
            this.dockableWindow1.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(154, 474);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Location = new System.Drawing.Point(579, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(159, 474);
            this.windowDockingArea2.TabIndex = 9;
            // 
            // ImagePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 474);
            this.Controls.Add(this._ImagePreviewFormAutoHideControl);
            this.Controls.Add(this.pdfControl1);
            this.Controls.Add(this._ImagePreviewFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ImagePreviewFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ImagePreviewFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ImagePreviewFormUnpinnedTabAreaRight);
            this.Controls.Add(this.windowDockingArea2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImagePreviewForm";
            this.Text = "Vorschau";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImagePreviewForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BrivoNor.Win.GdiControls.Controls.PdfControl pdfControl1;
        private BrivoNor.ThemiSys.UI.Controls.PostMark.PostMarkListChooserControl postMarkListChooserControl1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ImagePreviewFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImagePreviewFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImagePreviewFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImagePreviewFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ImagePreviewFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
    }
}
