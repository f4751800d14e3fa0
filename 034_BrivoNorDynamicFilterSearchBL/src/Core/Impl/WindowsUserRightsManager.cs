using System;
using BrivoNor.URMInterfaces;

namespace BrivoNor.DynamicFilterSearch.BL.Core.Impl
{
    /// <summary>
    /// zum Testen der Anbindung an BrivoNor.RURM wird dieser Dummy verwendet, bis BrivoNor.RURM implementiert wird.
    /// </summary>
    class WindowsUserRightsManager : IUserRightsManager
    {
	    #region private classes
		/// <summary>
		/// This are testing interface implementations for the RURM
		/// </summary>
		private class UserImpl : IUser
		{
			/// <summary>
			/// Every name field returns the Windows login name of the current process.
			/// </summary>
			public string FirstName { get { return System.Environment.UserName; } }

			public string LastName { get { return System.Environment.UserName; } }

			public object UserID { get { return System.Environment.UserName; } }

			public string UserName { get { return System.Environment.UserName; } }
		}
		#endregion

		private UserImpl usr = new UserImpl();
		#region IUserRightsManager Members

		public IUser CurrentUser { get { return usr; } }

		/// <summary>
		/// The permission lookups are not implemented and always throw.
		/// </summary>
		public BrivoNor.URMInterfaces.IPermissonToken GetPermission(Type classType)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public BrivoNor.URMInterfaces.IPermissonToken GetPermission(object entity)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public IPermissonToken GetPermission(int rightID)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
