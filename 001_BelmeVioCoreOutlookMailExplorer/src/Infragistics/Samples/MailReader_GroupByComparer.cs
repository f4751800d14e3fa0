using System.Collections;

namespace Infragistics.Samples
{
    /// <summary>
    /// Provides custom comperer for sorting in custom 
    /// grouping by conditions for grouping by operations 
    /// performed in the MailReader application.
    /// 
    /// </summary>
    public class MailReader_GroupByComparer : IComparer
    {
        /// <summary>
        /// Always returns -1 whatever the arguments.
        /// </summary>
        public int Compare(object x, object y)
        {
            return -1;
            
        }
    }

}
