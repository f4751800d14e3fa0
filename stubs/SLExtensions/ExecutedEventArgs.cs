// Stand-in for SLExtensions.Input.ExecutedEventArgs (SLExtensions, Silverlight command library; not served).
using System;

namespace SLExtensions.Input
{
    /// <summary>
    /// Arguments of an executed command: the command's name and its parameter.
    /// </summary>
    public class ExecutedEventArgs : EventArgs
    {
        public ExecutedEventArgs()
        {
        }

        public ExecutedEventArgs(string commandName, object parameter)
        {
            CommandName = commandName;
            Parameter = parameter;
        }

        public string CommandName { get; set; }

        public object Parameter { get; set; }
    }
}
