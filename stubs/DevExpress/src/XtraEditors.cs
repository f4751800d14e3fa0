// Stand-in for DevExpress.XtraEditors (commercial): the text editor, a TextBox whose EditValue is
// its text.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        [Bindable(true)]
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
