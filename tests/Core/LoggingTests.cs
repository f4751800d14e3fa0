/*
 * Writes an exception chain and an information message through the database loggers. It then reads
 * the rows back through the Log* DACs to check how exception rows link to their parent and under
 * which type a message is filed.
 */
using System;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>DBExceptionLogger and DBInformationLogger write into the Core.Log* tables.</summary>
    [TestFixture]
    public class LoggingTests : CoreSetUp
    {
        [Test]
        public void ExceptionChainIsLoggedOneRowPerExceptionLinkedToItsParent()
        {
            Exception ex = new InvalidOperationException("aussen", new ArgumentException("innen"));
            Assert.IsTrue(DBExceptionLogger.LogException(ex));

            // Single() fails unless exactly one row carries the outer type. The assert expects
            // that row, which has an inner exception below it, to carry IsInnerException.
            var outer = LogExceptionDAC.Instance.FindByExceptionType(typeof(InvalidOperationException).ToString()).Single();
            Assert.IsTrue(outer.IsInnerException);
            var inner = LogExceptionDAC.Instance.FindByParentExceptionID(outer.LogExceptionID).Single();
            Assert.AreEqual("innen", inner.Message);
        }

        [Test]
        public void InformationIsLoggedUnderItsType()
        {
            Assert.IsTrue(DBInformationLogger.LogInformation("CoreTest", "Hallo"));
            var type = LogInformationTypeDAC.Instance.FindByName("CoreTest").Single();
            Assert.AreEqual("Hallo", LogInformationDAC.Instance.FindAll().Single(i => i.LogInformationTypeObj == type).Message);
        }
    }
}
