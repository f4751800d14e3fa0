using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.ThemiSys.UI.Forms.SecurityForms
{
    /// <summary>
    /// Zugriffsrechte eines Ordners oder Dokuments: die Rechte der Gruppen und Benutzer
    /// (CfgGroupCfgUserFileSystemObject) ansehen, ändern, hinzufügen (über
    /// AddCfgGroupCfgUserFileSystemObjectForm) und entfernen. Mit OK werden sie gespeichert;
    /// AccessRightsChanged meldet es dem Aufrufer.
    /// </summary>
    public class AccessRightForm : Form
    {
        private FileSystemObjectEntity _fileSystemObject;
        private BindingSource accessRightsBindingSource;
        private DataGridView accessRightsGrid;
        private Button addButton;
        private Button removeButton;
        private Button okButton;
        private Button cancelButton;

        public AccessRightForm()
        {
            Text = "Zugriffsrechte";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);

            accessRightsBindingSource = new BindingSource();
            accessRightsGrid = new DataGridView();
            accessRightsGrid.Name = "accessRightsGrid";
            accessRightsGrid.SetBounds(10, 10, 620, 300);
            accessRightsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            accessRightsGrid.AllowUserToAddRows = false;
            // die Anzeigefelder der Zugriffsrechte (CfgGroupCfgUserFileSystemObjectEntity): Name und Art,
            // dann die Rechte zum Ankreuzen (ein Klick ändert sie, OK speichert sie)
            accessRightsGrid.AutoGenerateColumns = false;
            accessRightsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GroupUserCreatorName", HeaderText = "Gruppe / Benutzer", Width = 200, ReadOnly = true });
            accessRightsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccessRightType", HeaderText = "Art", Width = 100, ReadOnly = true });
            accessRightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsReadAllowed", HeaderText = "Lesen", Width = 65 });
            accessRightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsNewAllowed", HeaderText = "Neu", Width = 65 });
            accessRightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsChangeAllowed", HeaderText = "Ändern", Width = 65 });
            accessRightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsDeleteAllowed", HeaderText = "Löschen", Width = 65 });
            accessRightsGrid.CurrentCellDirtyStateChanged += (sender, e) => accessRightsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            accessRightsGrid.DataSource = accessRightsBindingSource;

            addButton = newButton("addButton", "Hinzufügen ...", 10);
            addButton.Click += addButton_Click;
            removeButton = newButton("removeButton", "Entfernen", 115);
            removeButton.Click += removeButton_Click;
            okButton = newButton("okButton", "OK", 440);
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Click += okButton_Click;
            cancelButton = newButton("cancelButton", "Abbrechen", 540);
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;

            Controls.Add(accessRightsGrid);
            CancelButton = cancelButton;
        }

        private Button newButton(string name, string text, int left)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(left, 320, 95, 30);
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Der Stammordner des Objekts, in dessen Kontext die Rechte geändert werden.
        /// </summary>
        public RootFolderEntity RootFolderInCurrentContext { get; set; }

        /// <summary>
        /// Wurden die Rechte mit OK gespeichert?
        /// </summary>
        public bool AccessRightsChanged { get; private set; }

        public DialogResult ShowDialog(FileSystemObjectEntity fileSystemObject)
        {
            _fileSystemObject = fileSystemObject;
            AccessRightsChanged = false;
            Text = "Zugriffsrechte - " + fileSystemObject.Name;
            accessRightsBindingSource.DataSource = fileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj;
            // der FormManager hängt die Form an das MDI-Hauptfenster; modal nur ohne MDI-Eltern
            MdiParent = null;
            BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm.removeMdiHandlers(this);
            return ShowDialog(FormManager.Instance.DialogOwner(this));
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Ein Objekt, das die Rechte seines Ordners erbt, übernimmt sie als eigene, bevor ein
            // Recht hinzukommt (wie beim Verlinken, ThemiSysClientFacade.LinkToExistingFolder);
            // sonst gälten weiter nur die Rechte des Ordners.
            if (_fileSystemObject.IsInherited)
            {
                _fileSystemObject.CopyAccessRightsFromParent(RootFolderInCurrentContext);
                _fileSystemObject.IsInherited = false;
            }
            UIFrameworkBaseForm addForm = FormManager.Instance.GetForm(typeof(AddCfgGroupCfgUserFileSystemObjectForm)) as UIFrameworkBaseForm;
            addForm.ShowDialog(_fileSystemObject);
            accessRightsBindingSource.ResetBindings(false);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            CfgGroupCfgUserFileSystemObjectEntity right = accessRightsBindingSource.Current as CfgGroupCfgUserFileSystemObjectEntity;
            if (right != null)
            {
                _fileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj.Remove(right);
                accessRightsBindingSource.ResetBindings(false);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // die geänderten Rechte selbst: ein unveränderter Ordner kehrt beim Speichern sofort zurück
            _fileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj.SaveAll();
            _fileSystemObject.Save();
            AccessRightsChanged = true;
            DialogResult = DialogResult.OK;
        }
    }
}
