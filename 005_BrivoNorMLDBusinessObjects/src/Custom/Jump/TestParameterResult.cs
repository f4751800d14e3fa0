/*
 * Holds a timestamp, a two-level integer-keyed dictionary of decimals and a list of ActionResult
 * entries. Both collections are created on demand, so their getters never return null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    public class TestParameterResult
    {
        private DateTime _dateTime = DateTime.MinValue;

        private Dictionary<Int32, Dictionary<Int32, Decimal>> _preparedResults = null;

        private List<ActionResult> _actionResults = new List<ActionResult>();

        #region

        public DateTime DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        public Dictionary<Int32, Dictionary<Int32, Decimal>> PreparedResults
        {
            // A null assigned through the setter is replaced with a new empty dictionary on the
            // next read, so the caller gets a fresh instance.
            get
            {
                if (_preparedResults == null)
                {
                    _preparedResults = new Dictionary<Int32, Dictionary<Int32, Decimal>>();
                }

                return _preparedResults;
            }
            set { _preparedResults = value; }
        }

        public List<ActionResult> ActionResults
        {
            get
            {
                // This follows the same rule as PreparedResults: after a null is assigned, the
                // next read returns a fresh empty list.
                if (_actionResults == null)
                {
                    _actionResults = new List<ActionResult>();
                }

                return _actionResults;
            }
            set { _actionResults = value; }
        }

        #endregion
    }
}
