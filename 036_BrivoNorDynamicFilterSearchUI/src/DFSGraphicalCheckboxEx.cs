namespace BrivoNor.DynamicFilterSearch.UI
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Checkbox (as a button) for a boolean search value that shows the text given for the
	/// current value in TextsForBoolean (e.g. "Ja"/"Nein").
	/// </summary>
	public class DFSGraphicalCheckboxEx : CheckBox
	{
		private Dictionary<bool, string> _textsForBoolean = new Dictionary<bool, string>();

		public Dictionary<bool, string> TextsForBoolean
		{
			get { return _textsForBoolean; }
			set
			{
				_textsForBoolean = value ?? new Dictionary<bool, string>();
				refreshText();
			}
		}

		protected override void OnCheckStateChanged(EventArgs e)
		{
			refreshText();
			base.OnCheckStateChanged(e);
		}

		private void refreshText()
		{
			string text;
			if (_textsForBoolean.TryGetValue(Checked, out text))
			{
				Text = text;
			}
		}
	}
}
