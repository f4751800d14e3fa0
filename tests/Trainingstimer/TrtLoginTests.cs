/*
 * Checks that a licence check that throws, here because the test database has no licence table,
 * leaves the login form locked: its login button and its password box both stay disabled.
 */
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.Starter;
using NUnit.Framework;

namespace BrivoNor.Tests.Trainingstimer
{
    [TestFixture]
    public class TrtLoginTests
    {
        [Test]
        public void ALicenceCheckThatCannotBeMadeLeavesTheLoginLocked()
        {
            // a database without the licence table: the check throws
            using (TestDatabase db = new TestDatabase().MakeGlobal())
            using (TrtLoginForm login = new TrtLoginForm())
            {
                Assert.Catch(() => login.InitialisationSucceeded());
                // Find with true searches all nested controls, and Single fails the test unless
                // exactly one control has that name.
                Assert.IsFalse(login.Controls.Find("loginButton", true).Single().Enabled);
                Assert.IsFalse(login.Controls.Find("passwordTextBox", true).Single().Enabled);
                db.Environment.Database.CloseConnection();
            }
        }
    }
}
