/*
 * Logs in the seeded admin before every test. The tests then check the current user and its group,
 * a wrong password, menu action rights granted through a group link, the seeded table rights, and
 * a right number that does not exist.
 */
using System.Security;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>Login and rights of the seeded administrator (admin / admin123).</summary>
    [TestFixture]
    public class UserRightsTests : CoreSetUp
    {
        [SetUp]
        public void LoginAdmin()
        {
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"), "the seeded user logs in");
        }

        [Test]
        public void SeededAdminLogsInAndBelongsToTheAdministrators()
        {
            Assert.AreEqual("admin", UserRightsManager.Instance.CurrentCfgUser.UserName);
            Assert.AreEqual("Administratoren", UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupObj.Name);
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            Assert.IsFalse(UserRightsManager.Instance.Login("admin", "admin124"));
        }

        [Test]
        public void MenuActionIsAllowedOnlyOnceTheGroupHasIt()
        {
            CfgMenuActionEntity action = new CfgMenuActionEntity();
            action.ActionName = "ShowForm";
            action.Parameter = "CfgUserEntity";
            action.Title = "Benutzer";
            action.Save();
            // A freshly saved action has no group link yet, so even the administrator is refused.
            Assert.IsFalse(UserRightsManager.Instance.HasRightForMenuAction(action));

            CfgGroupCfgMenuActionEntity groupAction = new CfgGroupCfgMenuActionEntity();
            groupAction.CfgGroupObj = CfgGroupDAC.Instance.FindByName("Administratoren")[0];
            // The link names only the group. Adding it to the action's list and saving the action
            // stores the link and grants the right.
            action.CfgGroupCfgMenuActionLstObj.Add(groupAction);
            action.Save();
            Assert.IsTrue(UserRightsManager.Instance.HasRightForMenuAction(action));
        }

        [Test]
        public void SeededTableRightsGiveTheAdministratorsFullAccess()
        {
            var token = UserRightsManager.Instance.GetPermission(typeof(CfgUserEntity));
            // All four flags of the token must be set.
            Assert.IsTrue(token.Read && token.New && token.Save && token.Delete);
        }

        [Test]
        public void UnknownRightThrows()
        {
            Assert.IsTrue(UserRightsManager.Instance.IsExecutionAllowedForRight(40));
            // An unknown right number throws SecurityException instead of returning false, so
            // callers cannot treat it as a plain refusal.
            Assert.Throws<SecurityException>(() => UserRightsManager.Instance.IsExecutionAllowedForRight(999));
        }
    }
}
