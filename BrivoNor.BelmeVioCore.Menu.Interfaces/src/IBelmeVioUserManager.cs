namespace BrivoNor.BelmeVioCore.Menu.Interfaces
{
    /// <summary>
    /// A user rights manager that can also decide on menu actions.
    /// </summary>
    public interface IBelmeVioUserManager
    {
        bool HasRightForMenuAction(IMenuAction menuAction);
    }
}
