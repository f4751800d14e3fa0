using System;
using System.Security;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.Menu.Actions
{
    /// <summary>
    /// All actions must be registered in the registry once 
    /// before being used: The registry maintains a list of existing actions 
    /// and stores them, so that no objects need to be created.
    /// </summary>
    public class ActionRegistry
    {
        public void Register(ITreeAction treeAction)
        {            
            // The key is the runtime class name, not the declared type, so a derived class
            // registers under its own name; names are case-sensitive, so a renamed or differently
            // cased class needs the named overload.
            Register(treeAction, treeAction.GetType().Name);
        }

        /// <summary>
        /// If you have changed the case  
        /// of your class or if you are registering anonymous classes call overloaded Register
        /// that allows you to specify the name of the action
        /// </summary>
        public void Register(ITreeAction treeAction, string actionName)
        {
            // The indexer overwrites silently, so registering a second action under an existing
            // name replaces the first instead of failing.
            _treeActionDictionary[actionName] = treeAction;
        }

        public ITreeAction GetAction(string actionName)
        {
            // A null name throws ArgumentNullException here rather than the message below.
            if (!_treeActionDictionary.ContainsKey(actionName))
            {
                throw new Exception("Action '" + actionName + "' does not exist");
            }
            return _treeActionDictionary[actionName];
        }

        public void Execute(IMenuNode menuNode, IMenuAction menuAction)
        {            
            // The rights check runs before the lookup, so a refused user gets a SecurityException
            // even for an unregistered name.
            if (!HasRight(menuAction))
            {
                throw new SecurityException("Not allowed to execute " + menuAction.ActionName);
            }

            GetAction(menuAction.ActionName).Execute(menuNode, menuAction);
        }

        /// <summary>
        /// Checks the right for the menu action with the user rights manager of the FormManager
        /// </summary>
        public bool HasRight(IMenuAction menuAction)
        {
            // without a user rights manager that implements IBelmeVioUserManager every action is allowed
            IBelmeVioUserManager diMan = FormManager.Instance.UserRightsManager as IBelmeVioUserManager;
            // Any rights manager not implementing IBelmeVioUserManager, or none at all, allows
            // every action.
            if (diMan == null)
            {
                return true;
            }

            return diMan.HasRightForMenuAction(menuAction);
        }

        //Singleton
        private ActionRegistry()
        {
        }
        public static ActionRegistry Instance = new ActionRegistry();        
        private System.Collections.Generic.Dictionary<string, ITreeAction> _treeActionDictionary = new System.Collections.Generic.Dictionary<string, ITreeAction>();
    }    
}
