/*
 * Reads and writes the development-graph scaling options held in the application's settings. Test
 * count, week count and the years to look back each have a load and a save method, and every save
 * writes the settings store right after setting the value. The container methods move six settings
 * at once: test and week counts, the Y-axis limits and the two auto-scale flags, but not the years
 * value.
 */
using BrivoNor.MLD.BusinessObjects.Properties;

namespace BrivoNor.MLD.BusinessObjects.Custom.Scaling
{
    public static class DevelopmentGraphScalingUtil
    {
        public static void SaveAmountOfTests(int amountOfTests)
        {
            Settings.Default.AmountOfTests = amountOfTests;
            Settings.Default.Save();
        }

        public static int LoadAmountOfTests()
        {
            // Returns the value currently held by Settings.Default, which reflects any earlier
            // save in this process.
            return Settings.Default.AmountOfTests;
        }

        public static int LoadAmountOfWeeks()
        {
            return Settings.Default.AmountOfWeeks;
        }

        public static void SaveAmountOfWeeks(int amountOfWeeks)
        {
            Settings.Default.AmountOfWeeks = amountOfWeeks;
            Settings.Default.Save();
        }

        public static void SaveAmountOfYearsCalculateDevelopmentProfileInThePast(int value)
        {
            Settings.Default.AmountOfYearsCalculateDevelopmentProfileInThePast = value;
            Settings.Default.Save();
        }

        public static int LoadAmountOfYearsCalculateDevelopmentProfileInThePast()
        {
            return Settings.Default.AmountOfYearsCalculateDevelopmentProfileInThePast;
        }

        public static DevelopmentGraphScalingContainer LoadRelativeDataDevelopmentGraphScalingContainer()
        {
            // A fresh container is built on each call, so edits to it change nothing until it is
            // passed to the save method.
            return new DevelopmentGraphScalingContainer
            {
                AmountOfTests = Settings.Default.AmountOfTests,
                AmountOfWeeks = Settings.Default.AmountOfWeeks,
                YMin = Settings.Default.YMin,
                YMax = Settings.Default.YMax,
                YMinAutoScale = Settings.Default.YMinAutoScale,
                YMaxAutoScale = Settings.Default.YMaxAutoScale
            };
        }

        public static void SaveRelativeDataDevelopmentGraphScalingContainer(DevelopmentGraphScalingContainer devGraphScalingContainer)
        {
            // All six values are assigned first, so a single Save persists them together.
            Settings.Default.AmountOfTests = devGraphScalingContainer.AmountOfTests;
            Settings.Default.AmountOfWeeks = devGraphScalingContainer.AmountOfWeeks;
            Settings.Default.YMin = devGraphScalingContainer.YMin;
            Settings.Default.YMax = devGraphScalingContainer.YMax;
            Settings.Default.YMinAutoScale = devGraphScalingContainer.YMinAutoScale;
            Settings.Default.YMaxAutoScale = devGraphScalingContainer.YMaxAutoScale;
            Settings.Default.Save();
        }
    }
}
