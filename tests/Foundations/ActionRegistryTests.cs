/*
 * Tests the ActionRegistry singleton with stubs: an empty menu node, a menu action that carries a
 * name and a parameter, a tree action that records the menu action it ran, and a rights manager
 * that refuses every menu action. SetUp saves FormManager's rights manager and clears it, and
 * TearDown restores it.
 */
using System;
using System.Security;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.UIFramework;
using BrivoNor.URMInterfaces;
using NUnit.Framework;

namespace BrivoNor.Tests.Foundations
{
    /// <summary>
    /// 029: a menu entry runs the tree action registered under its action name; unknown names and
    /// actions the user has no right for are refused.
    /// </summary>
    [TestFixture]
    public class ActionRegistryTests
    {
        private class Node : IMenuNode
        {
        }

        private class MenuAction : IMenuAction
        {
            public string ActionName { get; set; }
            public string Parameter { get; set; }
        }

        /// <summary>
        /// Records the menu action passed to Execute, so a test can tell whether and with what it
        /// ran.
        /// </summary>
        private class RecordingAction : ITreeAction
        {
            public IMenuAction Executed;
            public void Execute(IMenuNode menuNode, IMenuAction menuAction) { Executed = menuAction; }
            public ActionAttribute GetAttribute(string parameter) { return null; }
        }

        /// <summary>
        /// Refuses every menu action; its other members return null.
        /// </summary>
        private class RefusingRightsManager : IUserRightsManager, IBelmeVioUserManager
        {
            public IUser CurrentUser { get { return null; } }
            public IPermissonToken GetPermission(Type classType) { return null; }
            public IPermissonToken GetPermission(object entity) { return null; }
            public bool HasRightForMenuAction(IMenuAction menuAction) { return false; }
        }

        private IUserRightsManager _previousRightsManager;

        [SetUp]
        public void SetUp()
        {
            _previousRightsManager = FormManager.Instance.UserRightsManager;
            // Clearing the rights manager keeps a manager set by earlier code out of these tests.
            FormManager.Instance.UserRightsManager = null;
        }

        [TearDown]
        public void TearDown()
        {
            FormManager.Instance.UserRightsManager = _previousRightsManager;
        }

        [Test]
        public void MenuEntryRunsTheActionRegisteredUnderItsName()
        {
            var action = new RecordingAction();
            ActionRegistry.Instance.Register(action);
            // The action name equals the class name of RecordingAction, which Register without a
            // name makes it reachable under.
            var menuAction = new MenuAction { ActionName = "RecordingAction", Parameter = "OrderForm" };

            ActionRegistry.Instance.Execute(new Node(), menuAction);

            Assert.AreSame(menuAction, action.Executed);
        }

        [Test]
        public void UnknownActionNameIsRefused()
        {
            // Assert.Throws needs the exact type Exception here, not a subtype, and the message
            // must name the unknown action.
            var ex = Assert.Throws<Exception>(() => ActionRegistry.Instance.Execute(new Node(), new MenuAction { ActionName = "NoSuchAction" }));
            StringAssert.Contains("NoSuchAction", ex.Message);
        }

        [Test]
        public void ActionWithoutRightIsRefusedBeforeItRuns()
        {
            var action = new RecordingAction();
            // Registered under the explicit name "Guarded" instead of its class name.
            ActionRegistry.Instance.Register(action, "Guarded");
            FormManager.Instance.UserRightsManager = new RefusingRightsManager();

            Assert.Throws<SecurityException>(() => ActionRegistry.Instance.Execute(new Node(), new MenuAction { ActionName = "Guarded" }));
            // Executed stays null, which shows the right check runs before the action does.
            Assert.IsNull(action.Executed);
        }
    }
}
