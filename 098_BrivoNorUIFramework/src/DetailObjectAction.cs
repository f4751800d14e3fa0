namespace BrivoNor.UIFramework
{
    /// <summary>
    /// DetailObjectActions for the DetailObject corresponding to the KlisteObject.
    /// </summary>
    public enum DetailObjectAction
    {
        /// <summary>
        /// New DetailObject will be displayed
        /// </summary>
        New,
        /// <summary>
        /// Action Copy will be displayed.
        /// </summary>
        Copy,
        /// <summary>
        /// Action Edit will be displayed.
        /// </summary>
        Edit,
        /// <summary>
        /// Action Delete will be displayed.
        /// </summary>
        Delete
    }
}
