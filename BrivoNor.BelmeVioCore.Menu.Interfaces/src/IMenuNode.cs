namespace BrivoNor.BelmeVioCore.Menu.Interfaces
{
    /// <summary>
    /// A node of the menu tree, handed to the tree action that it runs.
    /// </summary>
    public interface IMenuNode
    {
    }
}
