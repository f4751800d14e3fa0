using BrivoNor.Trainingstimer.WpfUI.Converters;
using NUnit.Framework;

namespace BrivoNor.Tests.WpfViewModel
{
    /// <summary>
    /// The duration text of the exercise parameters (095 Int32ToTimeConverter): seconds to "mm:ss" and back.
    /// The converter is a WPF IValueConverter (PresentationFramework), which Mono does not have, so
    /// these run on .NET Framework only.
    /// </summary>
    [TestFixture, Platform(Exclude = "Mono", Reason = "IValueConverter is in PresentationFramework, which Mono does not have")]
    public class DurationConverterTests
    {
        [Test]
        public void SecondsBecomeMinutesAndSecondsAndBack()
        {
            var converter = new Int32ToTimeConverter();

            Assert.AreEqual("62:05", converter.Convert(3725, typeof(string), null, null));
            Assert.AreEqual(3725, converter.ConvertBack("62:05", typeof(int), null, null));
        }

        [Test]
        public void MinutesOnlyDropsTheSeconds()
        {
            var converter = new Int32ToTimeConverter();

            Assert.AreEqual("02", converter.Convert(150, typeof(string), "mm", null));
            Assert.AreEqual(120, converter.ConvertBack("2:30", typeof(int), "mm", null));
        }
    }
}
