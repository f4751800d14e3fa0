/*
 * Returns fixed values throughout: both gradient properties, CalculateCurveGradient and Rand give
 * zero, and GetParameterData and GetRelativeTestParameterResults hand back new empty collections
 * whatever their arguments. RelPar forwards to GetRelativeTestParameterResults. The nested
 * TestParameterResult and ActionResult classes only hold data, and their timestamps start at
 * DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    public class WidgetContainerDummy
    {

        #region Public Properties

        public decimal ElastoCurveGradient
        {
            get { return 0; }
        }

        public decimal StatoCurveGradient
        {
            get { return 0; }
        }

        #endregion

        public WidgetContainerDummy()
        {

        }

        private static Random RandomNumber = new Random();

        public class TestParameterResult
        {
            private Dictionary<int, Dictionary<int, decimal>> _preparedResults;
            private DateTime _dateTime = DateTime.MinValue;
            private List<ActionResult> _actionResults = new List<ActionResult>();

            public TestParameterResult()
            {

            }

            public DateTime DateTime
            {
                get { return _dateTime; }
                set { _dateTime = value; }
            }

            /// <summary>
            /// Created on first read, so the getter never returns null; if null is assigned, the
            /// next read replaces it with a new empty dictionary.
            /// </summary>
            public Dictionary<int, Dictionary<int, decimal>> PreparedResults
            {
                get
                {
                    if (_preparedResults == null)
                    {
                        _preparedResults = new Dictionary<int, Dictionary<int, decimal>>();
                    }
                    return _preparedResults;
                }
                set { _preparedResults = value; }
            }

            /// <summary>
            /// Same pattern as PreparedResults: assigning null is allowed, and the next read
            /// replaces it with a fresh empty list.
            /// </summary>
            public List<ActionResult> ActionResults
            {
                get
                {
                    if (_actionResults == null)
                    {
                        _actionResults = new List<ActionResult>();
                    }
                    return _actionResults;
                }
                set { _actionResults = value; }
            }
        }

        public class ActionResult
        {
            private Dictionary<int, decimal> _parameterResults;
            private DateTime _measuredTimeStamp = DateTime.MinValue;

            public ActionResult()
            {

            }

            public DateTime MeasuredTimeStamp
            {
                get { return _measuredTimeStamp; }
                set { _measuredTimeStamp = value; }
            }

            /// <summary>
            /// Always -1, whatever the object's state.
            /// </summary>
            public int ExeType
            {
                get { return -1; }
            }

            /// <summary>
            /// Unlike the collections on TestParameterResult, this is not created on read, so it
            /// stays null until a caller assigns it.
            /// </summary>
            public Dictionary<int, decimal> ParameterResults
            {
                get { return _parameterResults; }
                set { _parameterResults = value; }
            }
        }

        #region Functions

        public double CalculateCurveGradient(int executionTypeID)
        {
            return 0;
        }

        public Dictionary<int, double> GetParameterData(int parameterNumber, int executionTypeID)
        {
            Dictionary<int, double> retVal = new Dictionary<int, double>();
            return retVal;
        }

        /// <summary>
        /// Passes every argument through unchanged, so it returns exactly what
        /// GetRelativeTestParameterResults returns.
        /// </summary>
        public List<TestParameterResult> RelPar(string testSuite, DateTime fromDateTime, DateTime toDateTime, int[] parameterNumbers)
        {
            return GetRelativeTestParameterResults(testSuite, fromDateTime, toDateTime, parameterNumbers);
        }

        public List<TestParameterResult> GetRelativeTestParameterResults(string testSuite, DateTime fromDateTime, DateTime toDateTime, int[] parameterNumbers)
        {
            // A new empty list on every call, so callers never share one instance, and the range
            // and parameter numbers have no effect.
            return new List<TestParameterResult>();
        }

        public decimal Rand(int random)
        {
            return 0;
        }

        #endregion

    }
}
