/*
 * Carries the results of a reactive jump evaluation. It keeps separate slots for the subject's
 * value, the Ref value and the Group value of Tacc, Smax, Spos, Index1 and Index2, plus two fall
 * heights and a linked ActionEntity. Every property is a plain get and set over its field, with no
 * computation and no validation.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    public class ReactiveJumpResult
    {
        /// <summary>
        /// Links the result to its ActionEntity; it stays null until a caller assigns one, and
        /// nothing here checks for null.
        /// </summary>
        private ActionEntity _actionObj = null;
        /// <summary>
        /// All numeric fields are nullable and start as null, so an unset value reads as null
        /// rather than 0, unlike the zero defaults in BaseJumpResult.
        /// </summary>
        private double? _heightOfFall = null;
        private double? _tacc = null;
        private double? _smax = null;
        private double? _spos = null;
        private double? _index1 = null;
        private double? _index2 = null;
        /// <summary>
        /// The Ref fields mirror Tacc, Smax, Spos, Index1 and Index2 one to one; neither fall
        /// height has a Ref or Group slot.
        /// </summary>
        private double? _taccRef = null;
        private double? _smaxRef = null;
        private double? _sposRef = null;
        private double? _index1Ref = null;
        private double? _index2Ref = null;
        /// <summary>
        /// Group fields follow the same five quantities.
        /// </summary>
        private double? _taccGroup = null;
        private double? _smaxGroup = null;
        private double? _sposGroup = null;
        private double? _index1Group = null;
        private double? _index2Group = null;
        /// <summary>
        /// Kept apart from HeightOfFall; the two are independent fields and neither is derived from
        /// the other.
        /// </summary>
        private double? _startHeightOfFall = null;


        /// <summary>
        /// Ergebnisse der Reaktivjump Auswertung
        /// </summary>
        public ReactiveJumpResult()
        {

        }

        public ActionEntity ActionObj
        {
            get
            {
                return _actionObj;
            }
            set
            {
                _actionObj = value;
            }
        }

        /// <summary>
        /// Setters store whatever is given, including null, negative or NaN values, without checks.
        /// </summary>
        public double? HeightOfFall
        {
            get
            {
                return _heightOfFall;
            }
            set
            {
                _heightOfFall = value;
            }
        }

        public double? Tacc
        {
            get
            {
                return _tacc;
            }
            set
            {
                _tacc = value;
            }
        }

        public double? Smax
        {
            get
            {
                return _smax;
            }
            set
            {
                _smax = value;
            }
        }

        public double? Spos
        {
            get
            {
                return _spos;
            }
            set
            {
                _spos = value;
            }
        }

        public double? Index1
        {
            get
            {
                return _index1;
            }
            set
            {
                _index1 = value;
            }
        }

        public double? Index2
        {
            get
            {
                return _index2;
            }
            set
            {
                _index2 = value;
            }
        }

        /// <summary>
        /// Soll
        /// </summary>
        public double? TaccRef
        {
            get
            {
                return _taccRef;
            }
            set
            {
                _taccRef = value;
            }
        }

        /// <summary>
        /// Soll
        /// </summary>
        public double? SmaxRef
        {
            get
            {
                return _smaxRef;
            }
            set
            {
                _smaxRef = value;
            }
        }

        /// <summary>
        /// Soll
        /// </summary>
        public double? SposRef
        {
            get
            {
                return _sposRef;
            }
            set
            {
                _sposRef = value;
            }
        }

        /// <summary>
        /// Soll
        /// </summary>
        public double? Index1Ref
        {
            get
            {
                return _index1Ref;
            }
            set
            {
                _index1Ref = value;
            }
        }

        /// <summary>
        /// Soll
        /// </summary>
        public double? Index2Ref
        {
            get
            {
                return _index2Ref;
            }
            set
            {
                _index2Ref = value;
            }
        }

        /// <summary>
        /// Group values are returned as stored. Callers should test for null before arithmetic,
        /// since a lifted operator with a null operand gives null.
        /// </summary>
        public double? TaccGroup
        {
            get
            {
                return _taccGroup;
            }
            set
            {
                _taccGroup = value;
            }
        }

        public double? SmaxGroup
        {
            get
            {
                return _smaxGroup;
            }
            set
            {
                _smaxGroup = value;
            }
        }

        public double? SposGroup
        {
            get
            {
                return _sposGroup;
            }
            set
            {
                _sposGroup = value;
            }
        }

        public double? Index1Group
        {
            get
            {
                return _index1Group;
            }
            set
            {
                _index1Group = value;
            }
        }

        public double? Index2Group
        {
            get
            {
                return _index2Group;
            }
            set
            {
                _index2Group = value;
            }
        }

        public double? StartHeightOfFall
        {
            get
            {
                return _startHeightOfFall;
            }
            set
            {
                _startHeightOfFall = value;
            }
        }
    }
}
