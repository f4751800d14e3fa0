#region Using directives
using System.Collections;
#endregion

namespace Infragistics.Samples
{
	/// <summary>
	/// Summary description for MailReader_GroupByComparer.
	/// </summary>
	public class MailReader_GroupByComparer : IComparer
	{
		#region IComparer Members

		/// <summary>
		/// Every pair reports x as smaller, so group rows keep the order the evaluator produced
		/// instead of being re-sorted.
		/// </summary>
		public int Compare(object x, object y)
		{
			// All comparison should be -1 to preserve the
			// correct date sorting implemented in the GroupByEvaluator
			return -1;
		}

		#endregion
	}
}
