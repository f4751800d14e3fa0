/*
 * A Windows Forms installer slide that lets the user set the main, index and data SDF source paths
 * on a SQLDBCompactConfigurator. The constructor builds the controls, binds each text box to one
 * path property of the configurator passed in, and hides the index and data rows when UseThemiSys
 * is false. The three Change buttons share one click handler. It writes the chosen file into the
 * matching property and then refreshes the bindings.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BrivoNor.Installer.SQLDBCompact.Slides
{
    public class SQLDBCompactPathsSlide : InstallerSlide
    {
        /// <summary>
        /// Owns the binding source created with it, so Dispose releases it.
        /// </summary>
        private IContainer components;
        private Label _indexDescriptionLabel;
        private TextBox indexDBPathTextBox;
        private Infragistics.Win.Misc.UltraButton dataUltraButton;
        private Infragistics.Win.Misc.UltraButton indexUltraButton;
        private Label _dataDescriptionLabel;
        private TextBox dataDBTextBox;
        private Label label3;
        private TextBox mainDBTextBox;
        private Label captionPabel;
        private Infragistics.Win.Misc.UltraButton mainUltraButton;
        private OpenFileDialog openFileDialog;
        private BindingSource sqlDBCompactBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            _indexDescriptionLabel = new Label();
            indexDBPathTextBox = new TextBox();
            _dataDescriptionLabel = new Label();
            dataDBTextBox = new TextBox();
            label3 = new Label();
            mainDBTextBox = new TextBox();
            captionPabel = new Label();
            mainUltraButton = new Infragistics.Win.Misc.UltraButton();
            indexUltraButton = new Infragistics.Win.Misc.UltraButton();
            dataUltraButton = new Infragistics.Win.Misc.UltraButton();
            openFileDialog = new OpenFileDialog();
            sqlDBCompactBindingSource = new BindingSource(components);
            var indexDBPathLabel = new Label();
            var dataDBPathLabel = new Label();
            var label4 = new Label();
            contentPanel.SuspendLayout();
            ((ISupportInitialize)(sqlDBCompactBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(dataUltraButton);
            contentPanel.Controls.Add(indexUltraButton);
            contentPanel.Controls.Add(mainUltraButton);
            contentPanel.Controls.Add(captionPabel);
            contentPanel.Controls.Add(_indexDescriptionLabel);
            contentPanel.Controls.Add(indexDBPathLabel);
            contentPanel.Controls.Add(label3);
            contentPanel.Controls.Add(indexDBPathTextBox);
            contentPanel.Controls.Add(label4);
            contentPanel.Controls.Add(mainDBTextBox);
            contentPanel.Controls.Add(_dataDescriptionLabel);
            contentPanel.Controls.Add(dataDBTextBox);
            contentPanel.Controls.Add(dataDBPathLabel);
            // 
            // _indexDescriptionLabel
            // 
            _indexDescriptionLabel.AutoSize = true;
            _indexDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            _indexDescriptionLabel.Location = new System.Drawing.Point(155, 137);
            _indexDescriptionLabel.Name = "_indexDescriptionLabel";
            _indexDescriptionLabel.Size = new System.Drawing.Size(181, 14);
            _indexDescriptionLabel.TabIndex = 61;
            _indexDescriptionLabel.Text = "Leave empty to use standard paths.";
            // 
            // indexDBPathTextBox
            // 
            indexDBPathTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            indexDBPathTextBox.Location = new System.Drawing.Point(106, 114);
            indexDBPathTextBox.Name = "indexDBPathTextBox";
            indexDBPathTextBox.Size = new System.Drawing.Size(230, 20);
            indexDBPathTextBox.TabIndex = 64;
            indexDBPathTextBox.DataBindings.Add(new Binding("Text", sqlDBCompactBindingSource, "ThemiSysIndexDBSDFSourcePath", true));
            // 
            // _dataDescriptionLabel
            // 
            _dataDescriptionLabel.AutoSize = true;
            _dataDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            _dataDescriptionLabel.Location = new System.Drawing.Point(155, 220);
            _dataDescriptionLabel.Name = "_dataDescriptionLabel";
            _dataDescriptionLabel.Size = new System.Drawing.Size(181, 14);
            _dataDescriptionLabel.TabIndex = 65;
            _dataDescriptionLabel.Text = "Leave empty to use standard paths.";
            // 
            // dataDBTextBox
            // 
            dataDBTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            dataDBTextBox.Location = new System.Drawing.Point(106, 197);
            dataDBTextBox.Name = "dataDBTextBox";
            dataDBTextBox.Size = new System.Drawing.Size(230, 20);
            dataDBTextBox.TabIndex = 65;
            dataDBTextBox.DataBindings.Add(new Binding("Text", sqlDBCompactBindingSource, "ThemiSysDataDBSDFSourcePath", true));
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label3.Location = new System.Drawing.Point(155, 59);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(181, 14);
            label3.TabIndex = 69;
            label3.Text = "Leave empty to use standard paths.";
            // 
            // mainDBTextBox
            // 
            mainDBTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            mainDBTextBox.Location = new System.Drawing.Point(106, 36);
            mainDBTextBox.Name = "mainDBTextBox";
            mainDBTextBox.Size = new System.Drawing.Size(230, 20);
            mainDBTextBox.TabIndex = 57;
            mainDBTextBox.DataBindings.Add(new Binding("Text", sqlDBCompactBindingSource, "MainDBSDFSourcePath", true));
            // 
            // captionPabel
            // 
            captionPabel.AutoSize = true;
            captionPabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            captionPabel.Location = new System.Drawing.Point(17, 10);
            captionPabel.Name = "captionPabel";
            captionPabel.Size = new System.Drawing.Size(88, 16);
            captionPabel.TabIndex = 71;
            captionPabel.Text = "Database CE";
            // 
            // mainUltraButton
            // 
            mainUltraButton.Location = new System.Drawing.Point(350, 36);
            mainUltraButton.Name = "mainUltraButton";
            mainUltraButton.Size = new System.Drawing.Size(112, 30);
            mainUltraButton.TabIndex = 72;
            mainUltraButton.Text = "Change...";
            mainUltraButton.Click += someUltraButtonClick;
            // 
            // indexUltraButton
            // 
            indexUltraButton.Location = new System.Drawing.Point(350, 114);
            indexUltraButton.Name = "indexUltraButton";
            indexUltraButton.Size = new System.Drawing.Size(112, 30);
            indexUltraButton.TabIndex = 73;
            indexUltraButton.Text = "Change...";
            indexUltraButton.Click += someUltraButtonClick;
            // 
            // dataUltraButton
            // 
            dataUltraButton.Location = new System.Drawing.Point(350, 197);
            dataUltraButton.Name = "dataUltraButton";
            dataUltraButton.Size = new System.Drawing.Size(112, 30);
            dataUltraButton.TabIndex = 74;
            dataUltraButton.Text = "Change...";
            dataUltraButton.Click += someUltraButtonClick;
            // 
            // sqlDBCompactBindingSource
            // 
            sqlDBCompactBindingSource.DataSource = typeof(SQLDBCompactConfigurator);
            // 
            // indexDBPathLabel
            // 
            indexDBPathLabel.AutoSize = true;
            indexDBPathLabel.Location = new System.Drawing.Point(16, 117);
            indexDBPathLabel.Name = "indexPathLabel";
            indexDBPathLabel.Size = new System.Drawing.Size(83, 14);
            indexDBPathLabel.TabIndex = 60;
            indexDBPathLabel.Text = "Index SDF Path:";
            // 
            // dataDBPathLabel
            // 
            dataDBPathLabel.AutoSize = true;
            dataDBPathLabel.Location = new System.Drawing.Point(16, 200);
            dataDBPathLabel.Name = "dataPathLabel";
            dataDBPathLabel.Size = new System.Drawing.Size(79, 14);
            dataDBPathLabel.TabIndex = 64;
            dataDBPathLabel.Text = "Data SDF Path:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(16, 39);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 14);
            label4.TabIndex = 68;
            label4.Text = "Main SDF Path:";
            // 
            // SQLDBCompactPathsSlide
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "SQLDBCompactPathsSlide";
            ProgressBarVisible = true;
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            ((ISupportInitialize)(sqlDBCompactBindingSource)).EndInit();
            ResumeLayout(false);
        }

        public SQLDBCompactPathsSlide(SQLDBCompactConfigurator sqlDBCompactConfigurator)
        {
            InitializeComponent();

            // Replaces the designer's type-only data source with the live configurator, so text
            // box edits go straight into its path properties.
            sqlDBCompactBindingSource.DataSource = sqlDBCompactConfigurator;

            // Without UseThemiSys, only the main path row stays usable.
            if (!sqlDBCompactConfigurator.UseThemiSys)
            {
                indexDBPathTextBox.Visible = false;
                indexUltraButton.Visible = false;
                _indexDescriptionLabel.Visible = false;

                dataUltraButton.Visible = false;
                dataDBTextBox.Visible = false;
                _dataDescriptionLabel.Visible = false;
            }
        }

        /// <summary>
        /// Shared by all three Change buttons. The sender identity decides which path property
        /// receives the chosen file, and any other sender changes nothing.
        /// </summary>
        private void someUltraButtonClick(object sender, System.EventArgs e)
        {
            openFileDialog.Multiselect = false;
            openFileDialog.CheckPathExists = true;
            // Only an existing file can be confirmed, so a typed nonexistent name is refused by
            // the dialog.
            openFileDialog.CheckFileExists = true;
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.Title = "Open SQL Server install file";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var configurator = (SQLDBCompactConfigurator) sqlDBCompactBindingSource.Current;
                if (sender == mainUltraButton)
                    configurator.MainDBSDFSourcePath = openFileDialog.FileName;
                else if (sender == dataUltraButton)
                    configurator.ThemiSysDataDBSDFSourcePath = openFileDialog.FileName;
                else if (sender == indexUltraButton)
                    configurator.ThemiSysIndexDBSDFSourcePath = openFileDialog.FileName;
                // Makes the bound text boxes re-read the configurator and show the path just
                // assigned in code.
                sqlDBCompactBindingSource.ResetCurrentItem();
            }
        }


    }
}
