namespace BrivoNor.URMInterfaces
{
    /// <summary>
    /// The logged-in user as the rights manager hands it out.
    /// </summary>
    public interface IUser
    {
        object UserID { get; }

        string UserName { get; }
    }
}
