using System;
using System.Threading;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    [TestFixture]
    public class CoreMendTests : CoreSetUp
    {
        [Test]
        public void ADefinitionWithoutATypeIsStampedAgainOnEveryChange()
        {
            CfgTableDefinitionEntity definition = new CfgTableDefinitionEntity();
            definition.Name = "Core.Unbekannt";
            definition.EntityName = "UnbekanntEntity";
            definition.EntityNamespace = "BrivoNor.Unbekannt";
            definition.Title = "Unbekannt";
            definition.Save();

            definition.SetChanged(GlobalDBEnvironment.Instance.Database);
            Nullable<DateTime> first = definition.LastChangeDateTime;
            Thread.Sleep(50);
            definition.SetChanged(GlobalDBEnvironment.Instance.Database);
            Assert.AreNotEqual(first, definition.LastChangeDateTime);
        }
    }
}
