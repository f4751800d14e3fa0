using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>
    /// The form mappings by form class name, through which a screen gets its title and icon when
    /// it opens (MainUIBootstrapper, the edit forms).
    /// </summary>
    [TestFixture]
    public class FormMappingTests : CoreSetUp
    {
        [Test]
        public void AMappingSavedUnderANewFormNameIsNoLongerFoundUnderTheOldOne()
        {
            CfgFormMappingEntity mapping = new CfgFormMappingEntity();
            mapping.FormClassName = "KundenForm";
            mapping.Title = "Kunden";
            mapping.Save();
            mapping.FormClassName = "LieferantenForm";
            mapping.Save();

            Assert.IsNull(CfgFormMappingDAC.Instance.FindByFormClassNameCached("KundenForm"));
            Assert.AreSame(mapping, CfgFormMappingDAC.Instance.FindByFormClassNameCached("LieferantenForm"));
        }
    }
}
