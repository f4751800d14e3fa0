using System;

namespace BrivoNor.URMInterfaces
{
    /// <summary>
    /// A user rights manager: knows the logged-in user and answers the permission of a type or object.
    /// </summary>
    public interface IUserRightsManager
    {
        IUser CurrentUser { get; }

        IPermissonToken GetPermission(Type classType);

        IPermissonToken GetPermission(object entity);
    }
}
