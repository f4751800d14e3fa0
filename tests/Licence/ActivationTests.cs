using System;
using System.Configuration;
using System.ServiceModel;
using System.Transactions;
using BrivoNor.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Stubs.LicenceServer;
using BrivoNor.Utils.Registrierung;
using NUnit.Framework;

namespace BrivoNor.Tests.Licence
{
    [TestFixture]
    public class ActivationTests
    {
        /// <summary>Mono's WCF (transaction flow of WSHttpBinding) leaves its own transaction as the ambient
        /// one of the thread that opened host and client; later tests' connections would enlist in it.</summary>
        [TearDown]
        public void DropAmbientTransaction()
        {
            Transaction.Current = null;
        }

        [Test]
        public void OnlineActivationIsRefusedByTheLicenceServer()
        {
            using (ServiceHost host = LicenceServicePublic.Open(ConfigurationManager.AppSettings["WcfEndPointUrl"]))
            {
                FaultException refusal = Assert.Catch<FaultException>(() => WcfClientFacade.Instance.ActivateProduct("ABCD-EFGH-IJKL"));
                StringAssert.Contains("abgelehnt", refusal.Message);
            }
        }

        [Test]
        public void RegistrationCodeIsSpelledInThePhoneticAlphabet()
        {
            Assert.AreEqual("Anton - Cäsar - 7 - Xylophon", PhoneticAlphabet.Translate("ac7x"));
        }
    }
}
