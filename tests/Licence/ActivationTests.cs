using System;
using System.Configuration;
using System.ServiceModel;
using BrivoNor.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Stubs.LicenceServer;
using BrivoNor.Utils.Registrierung;
using NUnit.Framework;

namespace BrivoNor.Tests.Licence
{
    [TestFixture]
    public class ActivationTests
    {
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
            Assert.AreEqual("Anton - Cäsar - 7 - Xylophon - ", PhoneticAlphabet.Translate("ac7x"));
        }
    }
}
