namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
    /// <summary>
    /// This is the TestResult-Class to communicate with the GUI client
    /// </summary>
    public class TestResult
    {
		#region attributes
		/// <summary>
		/// The protocol starts empty rather than null, so callers can append to it right away.
		/// </summary>
		private string _protocol="";
		private int _testCount;
		private int _success;
		#endregion

		#region properties
	    public string Protocol
		{
			get { return _protocol; }
			set { _protocol = value; }
		}

	    public int Success
		{
			get { return _success; }
			set { _success = value; }
		}

	    public int TestCount
		{
			get { return _testCount; }
			set { _testCount = value; }
		}
		#endregion

    }
}
