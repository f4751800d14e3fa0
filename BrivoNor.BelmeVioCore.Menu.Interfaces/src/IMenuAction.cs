namespace BrivoNor.BelmeVioCore.Menu.Interfaces
{
    /// <summary>
    /// A menu entry's action: the name under which the tree action is registered, and its parameter.
    /// </summary>
    public interface IMenuAction
    {
        string ActionName { get; }

        string Parameter { get; }
    }
}
