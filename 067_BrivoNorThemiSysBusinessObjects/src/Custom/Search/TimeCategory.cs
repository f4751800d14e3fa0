/*
 * Wraps one date comparison mode with a random Id and a German display label.
 * DmsSearchConfiguration builds one per enum member and finds them by Id.
 */
using System;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Search
{ 
    public class TimeCategory
    {
        #region Private Fields
        private Guid _id = Guid.NewGuid();

        /// <summary>
        /// The After default is always replaced, because the only constructor sets this field from
        /// its argument.
        /// </summary>
        private TimeCategoryEnum _timeCategoryEnum = TimeCategoryEnum.After;

        #endregion Private Fields

         #region Constructors

        public TimeCategory(TimeCategoryEnum tce)
        {
            _timeCategoryEnum = tce;
        }

        #endregion Constructors

        #region Public Properties
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public TimeCategoryEnum TimeCategoryEnum
        {
            get { return _timeCategoryEnum; }
            set { _timeCategoryEnum = value; }
        } 

        /// <summary>
        /// Gets the Category Name
        /// </summary>
        public string CategoryName
        {
            get
            {
                // Each of the four named members maps to its own label. Any other numeric value
                // falls through to the same label as Exact.
                switch (_timeCategoryEnum)
                {
                    case TimeCategoryEnum.NotUsed: return "beliebig";
                    case TimeCategoryEnum.Before: return "ist vor dem";
                    case TimeCategoryEnum.After: return "ist nach dem";
                    case TimeCategoryEnum.Exact: return "entspricht";
                }
                return "entspricht";
            }
        }

        #endregion Public Properties
    }
}
