/*
 * Shows a fixed dialog with three text fields for certificate, password and contact. Assigning
 * SignatureData copies its values into the boxes, and only the Signieren button copies the edited
 * texts back into that same object before the dialog returns OK. The caller therefore sets
 * SignatureData before showing the form and reads it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.DigitalSignature.DigiSigLibrary;

namespace BrivoNor.ThemiSys.UI.Forms.DigiSig
{
    /// <summary>
    /// Fragt vor dem Signieren eines PDF-Dokuments die Signaturdaten ab (Zertifikat, Passwort,
    /// Kontakt); die Eingaben werden direkt in SignatureData geschrieben.
    /// </summary>
    public class SignatureForm : Form
    {
        private SignatureData _signatureData;
        private TextBox certificateTextBox;
        private TextBox passwordTextBox;
        private TextBox contactTextBox;
        private Button okButton;
        private Button cancelButton;

        public SignatureForm()
        {
            Text = "Dokument signieren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 160);

            certificateTextBox = addField("Zertifikat:", 10);
            passwordTextBox = addField("Passwort:", 40);
            passwordTextBox.UseSystemPasswordChar = true;
            contactTextBox = addField("Kontakt:", 70);

            okButton = new Button();
            okButton.Text = "Signieren";
            okButton.SetBounds(230, 115, 85, 30);
            // The Click handler below still runs before the dialog returns OK, so the texts are
            // written back in time.
            okButton.DialogResult = DialogResult.OK;
            okButton.Click += okButton_Click;

            cancelButton = new Button();
            cancelButton.Text = "Abbrechen";
            cancelButton.SetBounds(325, 115, 85, 30);
            // Cancel and Esc close the dialog without touching SignatureData.
            cancelButton.DialogResult = DialogResult.Cancel;

            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Places a caption at x 10 and a 300-wide box at x 110 on the given row. The caption sits
        /// 3 pixels lower to line up with the box text, so row 40 puts the label at 43.
        /// </summary>
        private TextBox addField(string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 100, 20);
            TextBox textBox = new TextBox();
            textBox.SetBounds(110, top, 300, 24);
            Controls.Add(label);
            Controls.Add(textBox);
            return textBox;
        }

        public SignatureData SignatureData
        {
            get { return _signatureData; }
            set
            {
                _signatureData = value;
                // A null value leaves the boxes with whatever they already showed.
                if (_signatureData != null)
                {
                    certificateTextBox.Text = _signatureData.Certificate;
                    passwordTextBox.Text = _signatureData.Password;
                    contactTextBox.Text = _signatureData.Contact;
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Without a SignatureData the entries are dropped, though the dialog still returns OK.
            if (_signatureData != null)
            {
                _signatureData.Certificate = certificateTextBox.Text;
                _signatureData.Password = passwordTextBox.Text;
                _signatureData.Contact = contactTextBox.Text;
            }
        }
    }
}
