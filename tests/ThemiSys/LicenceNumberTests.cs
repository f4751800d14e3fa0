/*
 * Checks LicenceNumberEntity.IsLicenceNumberValid on entities built in memory by one helper,
 * against this machine's hashed product ID. The valid case returns true, and each refused case
 * throws ThemiSysLicenceException.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;
using BrivoNor.Uilts.WindowsProductKey;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// The licence number check as the local code has it: bound to this machine's product key,
    /// a user count for USER licences and an expiry date.
    /// </summary>
    [TestFixture]
    public class LicenceNumberTests
    {
        /// <summary>
        /// Builds an unsaved licence from type, user count, product ID hash and an optional expiry;
        /// nothing is read from a database.
        /// </summary>
        private static LicenceNumberEntity licence(LicenceTypeEnum type, int users, uint hash, DateTime? expires)
        {
            LicenceNumberEntity lic = new LicenceNumberEntity();
            lic.LicenceType = type;
            lic.UserCount = users;
            lic.HashedWindowsProductID = hash;
            lic.ExpirationDate = expires;
            return lic;
        }

        [Test]
        public void LicenceOfThisMachineWithinItsTermIsValid()
        {
            // An expiry of today still counts as within the term.
            Assert.IsTrue(licence(LicenceTypeEnum.USER, 5, ProductKey.Instance().HashedProductID, DateTime.Today).IsLicenceNumberValid());
        }

        [Test]
        public void UserLicenceWithoutUsersIsRefused()
        {
            // USER type with a user count of 0 and no expiry.
            Assert.Throws<ThemiSysLicenceException>(() =>
                licence(LicenceTypeEnum.USER, 0, ProductKey.Instance().HashedProductID, null).IsLicenceNumberValid());
        }

        [Test]
        public void LicenceOfAnotherMachineIsRefused()
        {
            // Adding 1 makes the hash differ from this machine's.
            Assert.Throws<ThemiSysLicenceException>(() =>
                licence(LicenceTypeEnum.BASIC, 0, ProductKey.Instance().HashedProductID + 1, null).IsLicenceNumberValid());
        }

        [Test]
        public void ExpiredLicenceIsRefused()
        {
            // An expiry of yesterday is past the term.
            Assert.Throws<ThemiSysLicenceException>(() =>
                licence(LicenceTypeEnum.BASIC, 0, ProductKey.Instance().HashedProductID, DateTime.Today.AddDays(-1)).IsLicenceNumberValid());
        }
    }
}
