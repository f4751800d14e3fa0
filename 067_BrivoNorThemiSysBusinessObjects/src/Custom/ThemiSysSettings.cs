using System;


namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
	/// <summary>
	/// This class contains the settings that are specific for ThemiSys.
	/// </summary>
	public class ThemiSysSettings
	{
		/// <summary>
		/// The base url of the ThemiSysWebService
		/// </summary>
		public const string THEMISYSSERVICEURL = "ThemiSysServiceUrl";
		/// <summary>
		/// This must be set to true when ThemiSys should be used
		/// </summary>
		public const String USETHEMISYS = "UseThemiSys";
	}
}
