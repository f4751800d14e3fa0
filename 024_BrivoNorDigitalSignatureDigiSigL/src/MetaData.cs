using System.Collections.Generic;

namespace BrivoNor.DigitalSignature.DigiSigLibrary
{
	/// <summary>
	/// Document information written into the signed PDF (its Info dictionary).
	/// </summary>
	public class MetaData
	{
		private string _author = "";

		public string Author
		{
			get { return _author; }
			set { _author = value; }
		}

		/// <summary>
		/// The entries for the PDF Info dictionary; an empty value is not written.
		/// </summary>
		internal Dictionary<string, string> GetMetaData()
		{
			Dictionary<string, string> info = new Dictionary<string, string>();
			if (!string.IsNullOrEmpty(_author))
				info["Author"] = _author;
			return info;
		}
	}
}
