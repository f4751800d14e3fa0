/*
 * Prepares the NUnit test run for this project's business objects by running the core project's
 * initialization and then this project's data-access setup.
 */
#region Usings
using NUnit.Framework;
using _trainingstimerBusinessobjects = BrivoNor.Trainingstimer.BusinessObjects;
using _trainingstimerCooMobBalBusinessObjects = BrivoNor.Trainingstimer.CooMobBalBusinessObjects;
#endregion
namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.UnitTests
{
	#region InitializeTest
	[SetUpFixture]
	public class InitializeTest
	{
		/// <summary>
		/// Core initialization runs first and this project's data-access initialization second.
		/// </summary>
		[SetUp]
		public void DoInitialisation()
		{
			// Core.
			new _trainingstimerBusinessobjects.UnitTests.InitializeTest().
				DoInitialisation();

			// Projekt.
			_trainingstimerCooMobBalBusinessObjects.DAC.InitializeDAC.DoInitialisation();
		}
	}
	#endregion
}
