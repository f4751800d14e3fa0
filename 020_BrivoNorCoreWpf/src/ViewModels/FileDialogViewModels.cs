namespace BrivoNor.Core.Wpf.ViewModels
{
    /// <summary>
    /// Settings and result of an "open file" dialog, shown by the DefaultDialogFactory.
    /// </summary>
    public class OpenFileDialogViewModel : DefaultDialogViewModel
    {
        public bool CheckFileExists { get; set; } = true;
        public bool CheckPathExists { get; set; } = true;
        public string FileName { get; set; } = "";
        public string[] FileNames { get; set; }
        public bool Multiselect { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// Settings and result of a "save file" dialog, shown by the DefaultDialogFactory.
    /// </summary>
    public class SaveFileDialogViewModel : DefaultDialogViewModel
    {
        public bool CheckFileExists { get; set; }
        public bool CheckPathExists { get; set; } = true;
        public string Filter { get; set; } = "";
        public string FileName { get; set; } = "";
        public string Title { get; set; }
    }
}
