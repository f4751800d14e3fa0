namespace BrivoNor.BelmeVioCore.Menu.Interfaces
{
    /// <summary>
    /// An action that a menu node runs; registered by name in the ActionRegistry.
    /// </summary>
    public interface ITreeAction
    {
        void Execute(IMenuNode menuNode, IMenuAction menuAction);

        /// <summary>
        /// Title and image that the action shows for the given parameter.
        /// </summary>
        ActionAttribute GetAttribute(string parameter);
    }
}
