/*
 * Base for print settings dialogs: it adds a bottom panel with a print and a close button and
 * routes the print click to the virtual printButton_Click, which subclasses override. Subclasses
 * set _contentForm and can call printScreenShot, which renders that form to a bitmap, lets the
 * user pick a printer and prints the image scaled into the page margins.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.UI.Forms.Print
{
    /// <summary>
    /// Grundlage der Druckeinstellungen: Knöpfe Drucken / Abbrechen unten; die Unterklasse legt
    /// in printButton_Click fest, was gedruckt wird. printScreenShot druckt ein Bild des
    /// Inhaltsfensters (_contentForm).
    /// </summary>
    public class PrintConfigurationFormBase : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
    {
        /// <summary>
        /// Form that printScreenShot renders; while it is null, printScreenShot does nothing.
        /// </summary>
        protected Form _contentForm;
        protected Panel printButtonPanel;
        protected Button printButton;
        protected Button closeButton;

        public PrintConfigurationFormBase()
        {
            printButtonPanel = new Panel();
            printButtonPanel.Name = "printButtonPanel";
            printButtonPanel.Dock = DockStyle.Bottom;
            printButtonPanel.Height = 40;

            printButton = new Button();
            printButton.Name = "printButton";
            printButton.Text = LocalizationManager.Instance.Translate("Drucken");
            printButton.SetBounds(10, 6, 90, 28);
            printButton.Click += (s, e) => printButton_Click(s, e);

            closeButton = new Button();
            closeButton.Name = "closeButton";
            closeButton.Text = LocalizationManager.Instance.Translate("Schließen");
            closeButton.SetBounds(110, 6, 90, 28);
            closeButton.DialogResult = DialogResult.Cancel;

            printButtonPanel.Controls.Add(printButton);
            printButtonPanel.Controls.Add(closeButton);
            Controls.Add(printButtonPanel);
            CancelButton = closeButton;
        }

        /// <summary>
        /// Does nothing here; a subclass decides what is printed.
        /// </summary>
        protected virtual void printButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Druckt ein Bild des Inhaltsfensters, auf die Seite eingepasst (quer, wenn landscape).
        /// </summary>
        protected void printScreenShot(bool landscape)
        {
            if (_contentForm == null) return;
            // Width and height are raised to at least 1 because a Bitmap cannot be created with a
            // zero size.
            using (Bitmap screenShot = new Bitmap(Math.Max(1, _contentForm.Width), Math.Max(1, _contentForm.Height)))
            {
                _contentForm.DrawToBitmap(screenShot, new Rectangle(Point.Empty, screenShot.Size));
                using (PrintDocument document = new PrintDocument())
                {
                    document.DefaultPageSettings.Landscape = landscape;
                    document.PrintPage += (s, e) =>
                    {
                        Rectangle bounds = e.MarginBounds;
                        // One factor for both axes keeps the aspect ratio. Example: an 800 x 600
                        // image in 650 x 900 margins gives min(0.8125, 1.5) = 0.8125 and is drawn
                        // at 650 x 487.5.
                        double scale = Math.Min((double)bounds.Width / screenShot.Width, (double)bounds.Height / screenShot.Height);
                        e.Graphics.DrawImage(screenShot, bounds.Left, bounds.Top, (float)(screenShot.Width * scale), (float)(screenShot.Height * scale));
                    };
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = document;
                        // Print runs inside the using blocks, so the bitmap is still alive while
                        // the page handler draws it; cancelling the print dialog prints nothing.
                        if (dialog.ShowDialog() == DialogResult.OK) document.Print();
                    }
                }
            }
        }
    }
}
