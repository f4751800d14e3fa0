using System;
using System.ComponentModel;
using System.Text;

namespace BrivoNor.Utils.Logger
{
    /// <summary>
    /// Logger that keeps the log in memory as text, one line per entry:
    /// time, category, action and text.
    /// </summary>
    public class TextLogger : ILogger
    {
        private readonly StringBuilder _text = new StringBuilder();

        public event PropertyChangedEventHandler PropertyChanged;

        public void LogText(string text, string category, string action)
        {
            string line;
            lock (_text)
            {
                line = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " [" + category + "] [" + action + "] " + text;
                _text.AppendLine(line);
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(text));
            }
        }

        public string GetText()
        {
            lock (_text)
            {
                return _text.ToString();
            }
        }
    }
}
