#region Using directives


#endregion

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// Textinhalte die bei UIFrame verwendet werden.
	/// Defaultwert ist deutsch, kann aber überschrieben werden.
	/// </summary>
	public static class UIFrameworkTexts
	{
		/// <summary>
		/// Fields are not readonly, so another language's text can be assigned at runtime.
		/// </summary>
		public static string SETDATASOURCEQUESTIONCAPTION = "Speichern?";
		public static string SETDATASOURCEQUESTION = "Einige Ängerungen wurden noch nicht gespeichert, wollen sie diese jetzt speichern?";

		/// <summary>
		/// Names the JA, NEIN and ABBRECHEN buttons, so it suits a Yes/No/Cancel prompt; \r\n puts
		/// each choice on its own line.
		/// </summary>
		public static string FORMCLOSINGQUESTION =
			"Einige Änderungen wurden noch nicht gespeichert! "
			+ "\r\nWollen Sie diese Änderungen jetzt "
			+ "\r\nspeichern (JA), "
			+ "\r\nverwerfen (NEIN) "
			+ "\r\noder zum Formular zurückkehren (ABBRECHEN)?";
	}
}
