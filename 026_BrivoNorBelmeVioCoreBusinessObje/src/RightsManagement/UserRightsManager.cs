/*
 * Holds the logged-in configuration user and answers permission questions by checking which of
 * that user's groups grant a right. Instance decides where a manager lives. Outside ASP.NET there
 * is one shared object. A web request without session state uses one manager per thread, stored in
 * a dictionary registered through RegisterManualSession. Any other web request uses one manager
 * per session, and forms-authenticated users are logged in again by name when the identity
 * changes. A Login overload must succeed before the rights queries are used, because they walk the
 * current user's group list. Flags from several groups are combined with OR, so one granting group
 * is enough.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Web;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement
{
    public class UserRightsManager : BrivoNor.URMInterfaces.IUserRightsManager, IBelmeVioUserManager
    {
        /// <summary>
        /// The shared manager, used outside web requests and by sessionless threads that registered
        /// no dictionary.
        /// </summary>
        private static UserRightsManager _instance = null;
        /// <summary>
        /// Maps each thread to the dictionary given to RegisterManualSession. That dictionary holds
        /// the thread's manager under the key URM.
        /// </summary>
        private static Dictionary<Thread, Dictionary<string, object>> _userRightsManagerInstancePerThread = new Dictionary<Thread, Dictionary<string, object>>();
        /// <summary>
        /// Serializes RegisterManualSession and the sessionless path of Instance, which both read
        /// or change the per-thread map and the cleanup counter.
        /// </summary>
        static object _lockobject = new Object();
        /// <summary>
        /// Null until a Login overload succeeds. The group-based queries dereference it.
        /// </summary>
        private CfgUserEntity _currentUser;

        /// <summary>
        /// Shared token with every flag false, returned by GetPermission(object) for a null entity.
        /// </summary>
        private PermissonToken noAccess = new PermissonToken(false, false, false, false);
        private PermissonToken fullAccess = new PermissonToken(true, true, true, true);
        private PermissonToken readOnlyAccess = new PermissonToken(false, false, true, false);
         
        /// <summary>
        /// Counts sessionless web lookups modulo the cycle length. A cleanup pass runs whenever the
        /// counter is 0.
        /// </summary>
        private static int _counterForRemovingUnusedUserRightsManager=0;
        private static int _cycleToRemoveUnusedUserRightsManager=10;

        protected UserRightsManager()
        {
        }

        /// <summary>
        /// Creates the shared desktop instance when set, so that a program can use its own rights
        /// manager (derived from this one); otherwise the plain manager is created.
        /// </summary>
        public static Func<UserRightsManager> CREATE_CUSTOM_USER_RIGHTS_MANAGER_FUNC_OBJ;

        /// <summary>
        /// Only the shared _instance is created here. The per-thread and per-session managers are
        /// always created as the base class, without the factory.
        /// </summary>
        private static UserRightsManager createInstance()
        {
            return CREATE_CUSTOM_USER_RIGHTS_MANAGER_FUNC_OBJ != null ? CREATE_CUSTOM_USER_RIGHTS_MANAGER_FUNC_OBJ() : new UserRightsManager();
        }

        /// <summary>
        /// Binds the dictionary to the calling thread and replaces any earlier one. The dictionary
        /// is stored by reference, so the URM entry that Instance adds later is visible to the
        /// caller.
        /// </summary>
        public static void RegisterManualSession(Dictionary<string,object> manualSession)
        { 
            lock (_lockobject)
            {
                _userRightsManagerInstancePerThread[Thread.CurrentThread] = manualSession;
            }
        }

        public static UserRightsManager Instance
        {
            get
            {
                // Without an HTTP context, every thread gets the same lazily created manager.
                if (HttpContext.Current == null)
                {
                    if (_instance == null)
                    {
                        _instance = createInstance();
                    }
                    return _instance;
                }

                // A web request that has no session state is served from the per-thread map.
                if (HttpContext.Current != null && HttpContext.Current.Session == null)
                {
                    lock (_lockobject)
                    {
                        // Regularly delete unused URM Instances
                        if (_counterForRemovingUnusedUserRightsManager % _cycleToRemoveUnusedUserRightsManager == 0)
                        {
                            // Dead threads are collected first and removed afterwards, because a
                            // Dictionary cannot be changed while it is being enumerated. A thread
                            // counts as dead when it is stopped, stopping, aborted or
                            // abort-requested.
                            List<Thread> removeKeys = new List<Thread>();
                            foreach (KeyValuePair<Thread, Dictionary<string, object>> item in _userRightsManagerInstancePerThread)
                            {
                                if (item.Key != null)
                                {
                                    if (item.Key.ThreadState == ThreadState.AbortRequested ||
                                        item.Key.ThreadState == ThreadState.Aborted ||
                                        item.Key.ThreadState == ThreadState.Stopped ||
                                        item.Key.ThreadState == ThreadState.StopRequested)
                                    {
                                        removeKeys.Add(item.Key);
                                    }
                                }
                            }
                            foreach (Thread key in removeKeys)
                            {
                               _userRightsManagerInstancePerThread.Remove(key);
                            }
                        }
                        // With a cycle of 10 the counter runs 0,1,…,9,0, so the 1st, 11th, 21st
                        // and later such calls run the cleanup.
                        _counterForRemovingUnusedUserRightsManager = (_counterForRemovingUnusedUserRightsManager + 1) % _cycleToRemoveUnusedUserRightsManager;
                        // A thread that never registered a dictionary shares the same _instance as
                        // non-web code, and with it that instance's current user.
                        if (!_userRightsManagerInstancePerThread.ContainsKey(System.Threading.Thread.CurrentThread))
                        {
                            if (_instance == null)
                            {
                                _instance = createInstance();
                            }
                            return _instance;
                        }
                        // The thread's manager is created on first use and cached in its
                        // registered dictionary, so it lasts as long as that entry.
                        if (!_userRightsManagerInstancePerThread[System.Threading.Thread.CurrentThread].ContainsKey("URM"))
                        {
                            _userRightsManagerInstancePerThread[System.Threading.Thread.CurrentThread]["URM"] = new UserRightsManager();
                        }
                        // The as cast yields null if something other than a UserRightsManager is
                        // stored under URM.
                        return _userRightsManagerInstancePerThread[System.Threading.Thread.CurrentThread]["URM"] as UserRightsManager;
                    }
                }

                // Each session gets its own manager, created on first access, which starts with no
                // user until a Login succeeds.
                if (HttpContext.Current.Session["URM"] == null)
                {
                    HttpContext.Current.Session["URM"] = new UserRightsManager();
                }
                UserRightsManager urm = HttpContext.Current.Session["URM"] as UserRightsManager;
                // Forms-authenticated requests re-login by name whenever the cached user differs,
                // so a session follows identity changes. When that login fails, no user stays current.
                if (HttpContext.Current.User != null && HttpContext.Current.User.Identity is System.Web.Security.FormsIdentity && HttpContext.Current.User.Identity.IsAuthenticated == true)
                {
                    if (urm.CurrentCfgUser == null || urm.CurrentCfgUser.UserName != HttpContext.Current.User.Identity.Name)
                    {
                        if (!urm.Login(HttpContext.Current.User.Identity.Name))
                        {
                            urm._currentUser = null;
                        }
                    }
                }
                return urm;
            }
        }

        /// <summary>
        /// Returns the cycle length, which is set only by its initializer.
        /// </summary>
        public int CycleToRemoveUnusedUserRightsManager
        {
            get
            {
                return _cycleToRemoveUnusedUserRightsManager;
            }
        }

        /// <summary>
        /// Logs in a user with the username and the password. Returns false when username or password is wrong.
        /// The user is not logged in if the return value is false.
        /// </summary>
        /// <param name="userName">the username for the login</param>
        /// <param name="password">the password for the login</param>
        /// <returns>bool, true if login successful, false otherwise</returns>
        public bool Login(string userName, string password)
        {
            List<CfgUserEntity> foundUserList=null;
            try
            {
                // The reload flag is on only for this lookup; finally clears it even if the lookup
                // throws, so later lookups are unaffected.
                CfgUserDAC.Instance.ReloadCachedObjects = true;
                foundUserList = CfgUserDAC.Instance.FindByUserName(GlobalDBEnvironment.Instance.Database, userName);
            }
            finally
            {
                CfgUserDAC.Instance.ReloadCachedObjects= false;
            }
            // Succeeds only when exactly one user has the name and that user is active and passes
            // the password check. No match or a duplicate name fails, and a failed login leaves
            // any earlier current user in place.
            if (foundUserList.Count == 1 && foundUserList[0].IsActive && foundUserList[0].CheckPassword(password))
            {
                _currentUser = foundUserList[0];
                // The last-login time is stamped and saved before the group tables are reloaded.
                this._currentUser.LastLogin = DateTime.Now;
                _currentUser.Save(GlobalDBEnvironment.Instance.Database);
                _currentUser.ResetAllLists();

                // The user-group, group-table and group-menu-action tables are each loaded with
                // their reload flag on, then the flags are cleared in the same order.
                CfgUserGroupDAC.Instance.ReloadCachedObjects = true;
                CfgGroupCfgTableDefinitionDAC.Instance.ReloadCachedObjects = true;
                CfgGroupCfgMenuActionDAC.Instance.ReloadCachedObjects = true;
                CfgUserGroupDAC.FindAllStatic();
                CfgGroupCfgTableDefinitionDAC.FindAllStatic();
                CfgGroupCfgMenuActionDAC.FindAllStatic();
                CfgUserGroupDAC.Instance.ReloadCachedObjects = false;
                CfgGroupCfgTableDefinitionDAC.Instance.ReloadCachedObjects = false;
                CfgGroupCfgMenuActionDAC.Instance.ReloadCachedObjects = false;


                return true;
            }
            return false;
        }

        /// <summary>
        /// returns the current user
        /// </summary>
        public CfgUserEntity CurrentCfgUser
        {
            get
            {
                return _currentUser;
            }
        }

        /// <summary>
        /// Returns true if anywhere a group is giving this right
        /// </summary>
        public bool IsSavingLayoutForMeAllowed
        {
            get
            {
                // Needs a current user. Each of these layout and menu flags is true as soon as one
                // of the user's groups sets it, and false when the user has no groups.
                foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (userGroup.CfgGroupObj.IsSavingLayoutForMeAllowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true if anywhere a group is giving this right
        /// </summary>
        public bool IsSavingLayoutForDefaultAllowed
        {
            get
            {
                // Same any-group rule as IsSavingLayoutForMeAllowed, for saving the default
                // layout.
                foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (userGroup.CfgGroupObj.IsSavingLayoutForDefaultAllowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true if anywhere a group is giving this right
        /// </summary>
        public bool IsSavingLayoutForGroupAllowed
        {
            get
            {
                // Same any-group rule, for saving a layout for a group.
                foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (userGroup.CfgGroupObj.IsSavingLayoutForGroupAllowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true if anywhere a group is giving this right
        /// </summary>
        public bool IsChangingMenuAllowed
        {
            get
            {
                // Same any-group rule, for changing the menu.
                foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (userGroup.CfgGroupObj.IsChangingMenuAllowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true if anywhere a group is giving this right
        /// </summary>
        public bool IsAddingMenuActionAllowed
        {
            get
            {
                // Same any-group rule, for adding menu actions.
                foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (userGroup.CfgGroupObj.IsAddingMenuActionAllowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// checks whether the current user has the rights to execute this Action
        /// </summary>
        public bool HasRightForMenuAction(IMenuAction menuAction)
        {
            // The as cast means an IMenuAction that is not a CfgMenuActionEntity reaches HasRight
            // as null.
            return this.HasRight(menuAction as CfgMenuActionEntity);
        }

        /// <summary>
        /// Returns true if the current user has the rights to use this menu action
        /// </summary>
        /// <param name="menuAction"></param>
        public virtual bool HasRight(CfgMenuActionEntity menuAction)
        {
            // Granted when any group linked to the menu action is one of the current user's
            // groups. The method is virtual, so a derived manager can replace the rule.
            foreach (CfgGroupCfgMenuActionEntity groupMenuAction in menuAction.CfgGroupCfgMenuActionLstObj)
            {
                if (isGroupInCurrentUserGroupLst(groupMenuAction.CfgGroupObj))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Searches whether the group is in the groups of the current user.
        /// </summary>
        /// <param name="group"></param>
        private bool isGroupInCurrentUserGroupLst(CfgGroupEntity group)
        {
            // Groups are compared with ==. Unless CfgGroupEntity overloads that operator, a match
            // needs the very same object instance.
            foreach (CfgUserGroupEntity userGroup in CurrentCfgUser.CfgUserGroupLstObj)
            {
                if (userGroup.CfgGroupObj == group)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Logs in a user with the username. The password is already given that's why we do not need 
        /// a password.
        /// </summary>
        /// <param name="userName">The username for the login</param>
        /// <returns>bool, true if login successful, false otherwise</returns>
        public bool Login(string userName)
        {
            // Tries the plain lookup first and repeats it with the reload flag on only when
            // nothing was found. Unlike the password overload, it neither updates LastLogin nor
            // reloads the group tables.
            List<CfgUserEntity> foundUserList = CfgUserDAC.Instance.FindByUserName( userName);
            if (foundUserList.Count == 0)
            {
                try
                {
                    CfgUserDAC.Instance.ReloadCachedObjects = true;
                    foundUserList = CfgUserDAC.Instance.FindByUserName( userName);
                }
                finally
                {
                    CfgUserDAC.Instance.ReloadCachedObjects=false;
                }
            }
            // Needs exactly one active match. A failure keeps the previous user, and only Instance
            // clears it after a failed forms re-login.
            if (foundUserList.Count == 1 && foundUserList[0].IsActive)
            {
                _currentUser = foundUserList[0];
                this._currentUser.ResetAllLists();
                return true;
            }
            return false;
        }

        public bool Login(Guid cfgUserId)
        {
            // Same pattern as Login(string), keyed by id: a plain lookup first, then a reload
            // lookup if no user was found.
            CfgUserEntity foundUser = CfgUserDAC.Instance.FindByCfgUserID(cfgUserId);
            if (foundUser == null)
            {
                try
                {
                    CfgUserDAC.Instance.ReloadCachedObjects = true;
                    foundUser = CfgUserDAC.Instance.FindByCfgUserID(cfgUserId);
                }
                finally
                {
                    CfgUserDAC.Instance.ReloadCachedObjects = false;
                }
            }
            if (foundUser != null && foundUser.IsActive)
            {
                _currentUser = foundUser;
                this._currentUser.ResetAllLists();
                return true;
            }
            return false;
        }

        /// <summary>
        /// in order to comply with the URM for Asset System
        /// </summary>
        public URMInterfaces.IUser CurrentUser
        {
            get
            {
                // The same object as CurrentCfgUser, exposed through the IUser interface.
                return _currentUser;
            }
        }

        /// <summary>
        /// Returns a token to indicate if reading, writing etc. is allowed for the current user.
        /// </summary>
        /// <param name="classType">the class</param>
        /// <returns>IPermissionToken with the permissions</returns>
        public URMInterfaces.IPermissonToken GetPermission(Type classType)
        {
            // Takes the table definition for the class and ORs each flag across the current user's
            // groups linked to it. Example: group A allows read and group B allows new, so the
            // token grants read and new but not delete or save.
            CfgTableDefinitionEntity tableDef = CfgTableDefinitionDAC.Instance.GetTableDefinition(Businessobjects.DatabaseManager.Instance.Database, classType);

            bool isReadAllowed = false;
            bool isNewAllowed = false;
            bool isDeleteAllowed = false;
            bool isChangeAllowed = false;

            foreach (CfgGroupCfgTableDefinitionEntity groupTableDef in tableDef.CfgGroupCfgTableDefinitionLstObj)
            {
                if (isGroupInCurrentUserGroupLst(groupTableDef.CfgGroupObj))
                {
                    isReadAllowed |= groupTableDef.IsReadAllowed;
                    isNewAllowed |= groupTableDef.IsNewAllowed;
                    isDeleteAllowed |= groupTableDef.IsDeleteAllowed;
                    isChangeAllowed |= groupTableDef.IsChangeAllowed;
                }
            }
            // The Save flag of the token carries IsChangeAllowed.
            return new PermissonToken(isDeleteAllowed, isNewAllowed, isReadAllowed, isChangeAllowed);
        }

        /// <summary>
        /// Returns a token to indicate if reading, writing etc. is allowed for the current user.
        /// </summary>
        /// <param name="entity">the object</param>
        /// <returns>IPermissionToken with the permissions, no access if the object is null</returns>
        public URMInterfaces.IPermissonToken GetPermission(object entity)
        {
            // Null gives the shared noAccess token. Otherwise the object's runtime type from
            // GetType decides.
            if (entity == null)
            {
                return noAccess;
            }

            return GetPermission(entity.GetType());         
        }

        public bool IsExecutionAllowedForRight(int rightID)
        {
            // This overload throws SecurityException for an unknown right id.
            return IsExecutionAllowedForRight(rightID, true);
        }

        public bool IsExecutionAllowedForRight(int rightID, bool throwException)
        {
            CfgRightEntity cfgRight = CfgRightDAC.Instance.FindByCfgRightID(Businessobjects.DatabaseManager.Instance.Database, rightID);
            // An unknown right id throws or returns false, depending on throwException. A known
            // right is allowed when any of the user's groups linked to it has IsExecuteAllowed.
            if (cfgRight == null)
            {
                if (throwException)
                {
                    throw new System.Security.SecurityException("Right '" + rightID + "' not found!");
                }
                else
                {
                    return false;
                }
            }
            foreach (CfgGroupRightEntity curGroupRight in cfgRight.CfgGroupRightLstObj)
            { 
                if (isGroupInCurrentUserGroupLst(curGroupRight.CfgGroupObj))
                {
                    if (curGroupRight.IsExecuteAllowed)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public URMInterfaces.IPermissonToken GetPermission(int rightID)
        {
            CfgRightEntity cfgRight = CfgRightDAC.Instance.FindByCfgRightID(Businessobjects.DatabaseManager.Instance.Database, rightID);
            // This overload has no non-throwing option, so an unknown right id always throws.
            if (cfgRight == null)
            {
                throw new System.Security.SecurityException("Right '" + rightID + "' not found!");
            }
            bool isReadAllowed = false;
            bool isNewAllowed = false;
            bool isDeleteAllowed = false;
            bool isChangeAllowed = false;
            // Flags are ORed across matching groups in the same way as GetPermission(Type).
            foreach (CfgGroupRightEntity curGroupRight in cfgRight.CfgGroupRightLstObj)
            {
                if (isGroupInCurrentUserGroupLst(curGroupRight.CfgGroupObj))
                {
                    isReadAllowed |= curGroupRight.IsReadAllowed;
                    isNewAllowed |= curGroupRight.IsNewAllowed;
                    isDeleteAllowed |= curGroupRight.IsDeleteAllowed;
                    isChangeAllowed |= curGroupRight.IsChangeAllowed;
                }
            }
            return new PermissonToken(isDeleteAllowed, isNewAllowed, isReadAllowed, isChangeAllowed);
        }
    }
}
