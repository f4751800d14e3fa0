using System;
using System.Collections.Generic;
using SLExtensions.Input;

namespace BrivoNor.Core.Wpf.Commands
{
    /// <summary>
    /// Process-wide table of named commands: view models register handlers under a name (tab view
    /// models prefix it with their key), and views or other view models execute them by name.
    /// </summary>
    public static class CommandRegistry
    {
        private static readonly Dictionary<string, EventHandler<ExecutedEventArgs>> _executedEvents = new Dictionary<string, EventHandler<ExecutedEventArgs>>();
        private static readonly object _syncObject = new object();

        /// <summary>
        /// Adds a handler to the command; several handlers of one name all run.
        /// </summary>
        public static void RegisterExecutedEvent(string commandName, EventHandler<ExecutedEventArgs> executedEvent)
        {
            lock (_syncObject)
            {
                EventHandler<ExecutedEventArgs> existing;
                _executedEvents.TryGetValue(commandName, out existing);
                _executedEvents[commandName] = existing + executedEvent;
            }
        }

        /// <summary>
        /// Runs the handlers registered under the name; a name without handlers does nothing.
        /// </summary>
        public static void ExecuteCommand(string commandName)
        {
            EventHandler<ExecutedEventArgs> handler;
            lock (_syncObject)
            {
                _executedEvents.TryGetValue(commandName, out handler);
            }
            if (handler != null)
                handler(null, new ExecutedEventArgs(commandName, null));
        }
    }
}
