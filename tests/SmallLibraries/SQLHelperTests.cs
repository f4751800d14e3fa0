/*
 * Checks SQLHelper's validators for a new sa password and an instance name. Valid input returns
 * true, and invalid input throws ArgumentException rather than returning false.
 */
using System;
using BrivoNor.Utils.SQLHelper;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    /// <summary>
    /// The installer's checks of a new sa password and instance name (the server enumeration
    /// broadcasts into the network and is not run here).
    /// </summary>
    [TestFixture]
    public class SQLHelperTests
    {
        [Test]
        public void StrongPasswordIsAccepted()
        {
            Assert.IsTrue(SQLHelper.CheckSQLStrongPassword("Str0ng#Pwd"));
        }

        [Test]
        public void StrongPasswordContainingSaIsAccepted()
        {
            // The letters sa inside a longer word do not by themselves make this password fail.
            Assert.IsTrue(SQLHelper.CheckSQLStrongPassword("Pisa#2024x"));
        }

        [Test]
        public void PasswordWithoutSpecialCharacterIsRejected()
        {
            // Has upper and lower case letters, a digit and an underscore, but no character like
            // #, and is rejected.
            Assert.Throws<ArgumentException>(() => SQLHelper.CheckSQLStrongPassword("Strong1Pwd_"));
        }

        [Test]
        public void ValidInstanceNameIsAccepted()
        {
            Assert.IsTrue(SQLHelper.CheckSQLInstanceName("SQLEXPRESS"));
        }

        [Test]
        public void InstanceNameWithReservedWordOrSpaceIsRejected()
        {
            // One name is refused for containing Default, the other for its space.
            Assert.Throws<ArgumentException>(() => SQLHelper.CheckSQLInstanceName("MyDefault1"));
            Assert.Throws<ArgumentException>(() => SQLHelper.CheckSQLInstanceName("My Instance"));
        }

        [Test]
        public void OneLetterInstanceNameIsAcceptedAndOneWithAHyphenIsNot()
        {
            // A single letter is a valid name, while a hyphen makes a name invalid.
            Assert.IsTrue(SQLHelper.CheckSQLInstanceName("A"));
            Assert.Throws<ArgumentException>(() => SQLHelper.CheckSQLInstanceName("SQL-EXPRESS"));
        }
    }
}
