using System.ComponentModel;

namespace BrivoNor.Utils.Logger
{
    /// <summary>
    /// Collects the log lines of a run. Every logged line is announced through PropertyChanged
    /// (the property name carries the line), so that summary pages can show it as it comes.
    /// </summary>
    public interface ILogger : INotifyPropertyChanged
    {
        /// <summary>Logs one text with its category and action.</summary>
        void LogText(string text, string category, string action);

        /// <summary>Gets everything logged so far.</summary>
        string GetText();
    }
}
