/*
 * Saves a global setting and reads it back by name through GlobalSettingDAC. A name that was never
 * saved yields null instead of an exception, so callers of FindByName must check for null.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    [TestFixture]
    public class GlobalSettingTests : CoreSetUp
    {
        [Test]
        public void SettingIsFoundByItsName()
        {
            GlobalSettingEntity setting = new GlobalSettingEntity();
            setting.Name = "CORE_TEST_SETTING";
            setting.SettingValue = "42";
            setting.Save();

            Assert.AreEqual("42", GlobalSettingDAC.Instance.FindByName("CORE_TEST_SETTING").SettingValue);
            Assert.IsNull(GlobalSettingDAC.Instance.FindByName("NO_SUCH_SETTING"));
        }
    }
}
