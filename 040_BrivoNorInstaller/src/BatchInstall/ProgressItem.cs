/*
 * A list entry whose Text and Progress setters raise PropertyChanged, so bound views can refresh.
 * The progress state is stored as the base item's image index, so each EProgress value selects the
 * image at that position in the owning list's image list.
 */
using System;
using System.ComponentModel;
using BrivoNor.Installer.BatchInstaller.Controls;

namespace BrivoNor.Installer.BatchInstall
{
    public class ProgressItem : ListBoxItemEx, INotifyPropertyChanged
    {
        public ProgressItem()
        { }
        public ProgressItem(String text, EProgress prog)
        {
            this.Text = text;
            this.Progress = prog;
        }

        public String Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.onPropertyChanged("Text");
            }
        }

        public EProgress Progress
        {
            // Converts ImageIndex straight back, so an index set by other code maps to the
            // EProgress value with the same number.
            get { return (EProgress)(this.ImageIndex); }
            set
            {
                this.ImageIndex = (int)value;
                this.onPropertyChanged("Progress");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onPropertyChanged(String p)
        {
            // The null check avoids raising the event when nothing has subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(p));
        }
    }
}
