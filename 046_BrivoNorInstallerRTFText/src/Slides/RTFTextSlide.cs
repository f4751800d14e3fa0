using System;
using System.IO;
using System.Windows.Forms;

namespace BrivoNor.Installer.RTFText.Slides
{
    /// <summary>
    /// Page that shows an RTF text, such as the welcome text. The path is taken below the
    /// program's folder unless it is absolute.
    /// </summary>
    public class RTFTextSlide : InstallerSlide
    {
        private RTFTextConfigurator _configurator;
        private RichTextBox _richTextBox;

        public RTFTextSlide(RTFTextConfigurator configurator)
        {
            _configurator = configurator;
            _richTextBox = new RichTextBox();
            this.contentPanel.SuspendLayout();
            _richTextBox.Dock = DockStyle.Fill;
            _richTextBox.ReadOnly = true;
            _richTextBox.Name = "_richTextBox";
            this.contentPanel.Controls.Add(_richTextBox);
            this.contentPanel.ResumeLayout(false);
            this.Name = "RTFTextSlide";

            if (_configurator != null)
            {
                Title = _configurator.TokenTitle;
                loadText();
            }
        }

        private void loadText()
        {
            string path = _configurator.RtfFilePath;
            if (BrivoNor.Utils.Files.Directories.IsRelativePath(path))
            {
                path = Application.StartupPath.TrimEnd('\\') + "\\" + (path ?? "").TrimStart('\\');
            }
            try
            {
                _richTextBox.LoadFile(path, RichTextBoxStreamType.RichText);
            }
            catch (Exception)
            {
                // The page stays usable without its text; the configured text says who made it.
                ErrorText = _configurator.ErrorText;
            }
        }
    }
}
