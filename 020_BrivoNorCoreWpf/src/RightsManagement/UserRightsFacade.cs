using BrivoNor.Core.Interfaces;

namespace BrivoNor.Core.Wpf.RightsManagement
{
    /// <summary>
    /// Holds the user of the client session; the view models ask it for the current user and
    /// check rights through ICoreUserVO.IsAllowed. Set by the host after its login.
    /// </summary>
    public class UserRightsFacade
    {
        private static readonly UserRightsFacade _instance = new UserRightsFacade();

        public static UserRightsFacade Instance
        {
            get { return _instance; }
        }

        private UserRightsFacade()
        {
        }

        public ICoreUserVO CurrentUser { get; set; }
    }
}
