/*
 * Holds the results of one jump evaluation as doubles. Each quantity comes in three parallel sets:
 * the subject's own value, a Ref value and a Group value. The Elasto, Stato, Left and Right
 * figures are plain stored inputs that callers set. The difference, prestretch and BillatDef
 * properties are percentages recomputed from those inputs on every read, and each getter writes
 * its result into its own backing field before returning it. Callers must set the inputs before
 * reading any derived value, because all inputs start at 0 and a read on unset inputs divides by
 * zero.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    /// <summary>
    /// Runtime serialization writes all the private fields below. That includes the backing fields
    /// of computed properties, holding whatever they got from their last get or set.
    /// </summary>
    [Serializable]
    public class BaseJumpResult
    {
        /// <summary>
        /// Every field starts at 0, so any value a caller has not set reads as 0. The fields come
        /// in triples of own value, Ref and Group for the same quantity.
        /// </summary>
        private double _elastoPmax_rel = 0;
        private double _elastoPmax_relRef = 0;
        private double _elastoPmax_relGroup = 0;
        private double _elastoSmax = 0;
        private double _elastoSmaxRef = 0;
        private double _elastoSmaxGroup = 0;
        private double _elastoSpos = 0;
        private double _elastoSposRef = 0;
        private double _elastoSposGroup = 0;
        private double _statoPmax_rel = 0;
        private double _statoPmax_relRef = 0;
        private double _statoPmax_relGroup = 0;
        private double _statoSmax = 0;
        private double _statoSmaxRef = 0;
        private double _statoSmaxGroup = 0;
        private double _statoSpos = 0;
        private double _statoSposRef = 0;
        private double _statoSposGroup = 0;
        /// <summary>
        /// Backing fields for the Elasto-versus-Stato differences. Their getters overwrite them
        /// with a fresh percentage on each read, so these only cache the latest result.
        /// </summary>
        private double _elastoStatoDifferencePmax_rel = 0;
        private double _elastoStatoDifferencePmax_relRef = 0;
        private double _elastoStatoDifferencePmax_relGroup = 0;
        private double _elastoStatoDifferenceSmax = 0;
        private double _elastoStatoDifferenceSmaxRef = 0;
        private double _elastoStatoDifferenceSmaxGroup = 0;
        private double _elastoStatoDifferenceSpos = 0;
        private double _elastoStatoDifferenceSposRef = 0;
        private double _elastoStatoDifferenceSposGroup = 0;
        private double _leftPmax_rel = 0;
        private double _leftPmax_relRef = 0;
        private double _leftPmax_relGroup = 0;
        private double _leftSmax = 0;
        private double _leftSmaxRef = 0;
        private double _leftSmaxGroup = 0;
        private double _leftSpos = 0;
        private double _leftSposRef = 0;
        private double _leftSposGroup = 0;
        private double _rightPmax_rel = 0;
        private double _rightPmax_relRef = 0;
        private double _rightPmax_relGroup = 0;
        private double _rightSmax = 0;
        private double _rightSmaxRef = 0;
        private double _rightSmaxGroup = 0;
        private double _rightSpos = 0;
        private double _rightSposRef = 0;
        private double _rightSposGroup = 0;
        /// <summary>
        /// Backing fields for the left-right differences, recomputed and overwritten on each read
        /// in the same way.
        /// </summary>
        private double _leftRightDifferencePmax_rel = 0;
        private double _leftRightDifferencePmax_relRef = 0;
        private double _leftRightDifferencePmax_relGroup = 0;
        private double _leftRightDifferenceSmax = 0;
        private double _leftRightDifferenceSmaxRef = 0;
        private double _leftRightDifferenceSmaxGroup = 0;
        private double _leftRightDifferenceSpos = 0;
        private double _leftRightDifferenceSposRef = 0;
        private double _leftRightDifferenceSposGroup = 0;
        /// <summary>
        /// Backing fields for the prestretch and BillatDef results, also overwritten on every read
        /// of their properties.
        /// </summary>
        private double _effectOfPrestretch = 0;
        private double _effectOfPrestretchGroup = 0;
        private double _effectOfPrestretchRef = 0;
        private double _billatDef = 0;
        private double _billatDefGroup = 0;
        private double _billatDefRef = 0;

        /// <summary>
        /// Leaves all fields at their 0 initializers; callers fill the inputs through the setters
        /// afterwards.
        /// </summary>
        public BaseJumpResult()
        {

        }

        /// <summary>
        /// Plain stored input: the getter returns the field and the setter writes it with no
        /// checks. Negative, NaN or infinite values therefore pass straight into the computed
        /// properties.
        /// </summary>
        public double ElastoPmax_rel
        {
            get
            {
                return _elastoPmax_rel;
            }

            set
            {
                _elastoPmax_rel = value;
            }
        }

        /// <summary>
        /// Ref counterpart of ElastoPmax_rel, read by ElastoStatoDifferencePmax_relRef and
        /// BillatDefRef.
        /// </summary>
        public double ElastoPmax_relRef
        {
            get
            {
                return _elastoPmax_relRef;
            }

            set
            {
                _elastoPmax_relRef = value;
            }
        }

        /// <summary>
        /// Group counterpart, read by ElastoStatoDifferencePmax_relGroup and BillatDefGroup.
        /// </summary>
        public double ElastoPmax_relGroup
        {
            get
            {
                return _elastoPmax_relGroup;
            }

            set
            {
                _elastoPmax_relGroup = value;
            }
        }

        /// <summary>
        /// Read both by ElastoStatoDifferenceSmax and by EffectOfPrestretch, which compute the same
        /// percentage through two algebraically equal formulas.
        /// </summary>
        public double ElastoSmax
        {
            get
            {
                return _elastoSmax;
            }

            set
            {
                _elastoSmax = value;
            }
        }

        public double ElastoSmaxRef
        {
            get
            {
                return _elastoSmaxRef;
            }

            set
            {
                _elastoSmaxRef = value;
            }
        }

        public double ElastoSmaxGroup
        {
            get
            {
                return _elastoSmaxGroup;
            }

            set
            {
                _elastoSmaxGroup = value;
            }
        }

        public double ElastoSpos
        {
            get
            {
                return _elastoSpos;
            }

            set
            {
                _elastoSpos = value;
            }
        }

        public double ElastoSposRef
        {
            get
            {
                return _elastoSposRef;
            }

            set
            {
                _elastoSposRef = value;
            }
        }

        public double ElastoSposGroup
        {
            get
            {
                return _elastoSposGroup;
            }

            set
            {
                _elastoSposGroup = value;
            }
        }

        /// <summary>
        /// Stato values are the divisor in every Elasto-Stato difference. A Stato value of 0 turns
        /// the matching difference into an infinite value or NaN rather than throwing, since these
        /// are double divisions.
        /// </summary>
        public double StatoPmax_rel
        {
            get
            {
                return _statoPmax_rel;
            }

            set
            {
                _statoPmax_rel = value;
            }
        }

        public double StatoPmax_relRef
        {
            get
            {
                return _statoPmax_relRef;
            }

            set
            {
                _statoPmax_relRef = value;
            }
        }

        public double StatoPmax_relGroup
        {
            get
            {
                return _statoPmax_relGroup;
            }

            set
            {
                _statoPmax_relGroup = value;
            }
        }

        /// <summary>
        /// Also the divisor in EffectOfPrestretch, with the same behaviour at 0.
        /// </summary>
        public double StatoSmax
        {
            get
            {
                return _statoSmax;
            }

            set
            {
                _statoSmax = value;
            }
        }

        public double StatoSmaxRef
        {
            get
            {
                return _statoSmaxRef;
            }

            set
            {
                _statoSmaxRef = value;
            }
        }

        public double StatoSmaxGroup
        {
            get
            {
                return _statoSmaxGroup;
            }

            set
            {
                _statoSmaxGroup = value;
            }
        }

        public double StatoSpos
        {
            get
            {
                return _statoSpos;
            }

            set
            {
                _statoSpos = value;
            }
        }

        public double StatoSposRef
        {
            get
            {
                return _statoSposRef;
            }

            set
            {
                _statoSposRef = value;
            }
        }

        public double StatoSposGroup
        {
            get
            {
                return _statoSposGroup;
            }

            set
            {
                _statoSposGroup = value;
            }
        }

        /// <summary>
        /// Signed percentage change from Stato to Elasto for Pmax_rel, measured relative to the
        /// Stato value; a positive result means Elasto is larger.
        /// </summary>
        public double ElastoStatoDifferencePmax_rel
        {
            get
            {
                // Example: Elasto 30 and Stato 25 give (30 - 25) / 25 * 100 = 20, while Elasto 20
                // and Stato 25 give -20. With both inputs unset, 0 / 0 yields NaN.
                _elastoStatoDifferencePmax_rel = (ElastoPmax_rel - StatoPmax_rel) / StatoPmax_rel * 100;
                return _elastoStatoDifferencePmax_rel;
            }

            // A value set here lasts only until the next get, which recomputes and overwrites it,
            // so setting this property never changes what it returns.
            set
            {
                _elastoStatoDifferencePmax_rel = value;
            }
        }

        /// <summary>
        /// Same formula on the Ref values, divided by StatoPmax_relRef.
        /// </summary>
        public double ElastoStatoDifferencePmax_relRef
        {
            get
            {
                _elastoStatoDifferencePmax_relRef = (ElastoPmax_relRef - StatoPmax_relRef) / StatoPmax_relRef * 100;
                return _elastoStatoDifferencePmax_relRef;
            }

            set
            {
                _elastoStatoDifferencePmax_relRef = value;
            }
        }

        /// <summary>
        /// Same formula on the Group values, divided by StatoPmax_relGroup.
        /// </summary>
        public double ElastoStatoDifferencePmax_relGroup
        {
            get
            {
                _elastoStatoDifferencePmax_relGroup = (ElastoPmax_relGroup - StatoPmax_relGroup) / StatoPmax_relGroup * 100;
                return _elastoStatoDifferencePmax_relGroup;
            }

            set
            {
                _elastoStatoDifferencePmax_relGroup = value;
            }
        }

        /// <summary>
        /// Same signed percentage for Smax; it equals EffectOfPrestretch up to floating-point
        /// rounding.
        /// </summary>
        public double ElastoStatoDifferenceSmax
        {
            get
            {
                _elastoStatoDifferenceSmax = (ElastoSmax - StatoSmax) / StatoSmax * 100;
                return _elastoStatoDifferenceSmax;
            }

            set
            {
                _elastoStatoDifferenceSmax = value;
            }
        }

        /// <summary>
        /// Ref Smax variant, divided by StatoSmaxRef.
        /// </summary>
        public double ElastoStatoDifferenceSmaxRef
        {
            get
            {
                _elastoStatoDifferenceSmaxRef = (ElastoSmaxRef - StatoSmaxRef) / StatoSmaxRef * 100;
                return _elastoStatoDifferenceSmaxRef;
            }

            set
            {
                _elastoStatoDifferenceSmaxRef = value;
            }
        }

        /// <summary>
        /// Group Smax variant, divided by StatoSmaxGroup.
        /// </summary>
        public double ElastoStatoDifferenceSmaxGroup
        {
            get
            {
                _elastoStatoDifferenceSmaxGroup = (ElastoSmaxGroup - StatoSmaxGroup) / StatoSmaxGroup * 100;
                return _elastoStatoDifferenceSmaxGroup;
            }

            set
            {
                _elastoStatoDifferenceSmaxGroup = value;
            }
        }

        /// <summary>
        /// Same signed percentage for Spos, divided by StatoSpos.
        /// </summary>
        public double ElastoStatoDifferenceSpos
        {
            get
            {
                _elastoStatoDifferenceSpos = (ElastoSpos - StatoSpos) / StatoSpos * 100;
                return _elastoStatoDifferenceSpos;
            }

            set
            {
                _elastoStatoDifferenceSpos = value;
            }
        }

        /// <summary>
        /// Ref Spos variant, divided by StatoSposRef.
        /// </summary>
        public double ElastoStatoDifferenceSposRef
        {
            get
            {
                _elastoStatoDifferenceSposRef = (ElastoSposRef - StatoSposRef) / StatoSposRef * 100;
                return _elastoStatoDifferenceSposRef;
            }

            set
            {
                _elastoStatoDifferenceSposRef = value;
            }
        }

        /// <summary>
        /// Group Spos variant; as with all of these, its setter has no lasting effect on the value
        /// read back.
        /// </summary>
        public double ElastoStatoDifferenceSposGroup
        {
            get
            {
                _elastoStatoDifferenceSposGroup = (ElastoSposGroup - StatoSposGroup) / StatoSposGroup * 100;
                return _elastoStatoDifferenceSposGroup;
            }

            set
            {
                _elastoStatoDifferenceSposGroup = value;
            }
        }

        /// <summary>
        /// Left and Right values feed the left-right differences. For Pmax_rel, their sum is also
        /// the divisor in BillatDef.
        /// </summary>
        public double LeftPmax_rel
        {
            get
            {
                return _leftPmax_rel;
            }

            set
            {
                _leftPmax_rel = value;
            }
        }

        public double LeftPmax_relRef
        {
            get
            {
                return _leftPmax_relRef;
            }

            set
            {
                _leftPmax_relRef = value;
            }
        }

        public double LeftPmax_relGroup
        {
            get
            {
                return _leftPmax_relGroup;
            }

            set
            {
                _leftPmax_relGroup = value;
            }
        }

        public double LeftSmax
        {
            get
            {
                return _leftSmax;
            }

            set
            {
                _leftSmax = value;
            }
        }

        public double LeftSmaxRef
        {
            get
            {
                return _leftSmaxRef;
            }

            set
            {
                _leftSmaxRef = value;
            }
        }

        public double LeftSmaxGroup
        {
            get
            {
                return _leftSmaxGroup;
            }

            set
            {
                _leftSmaxGroup = value;
            }
        }

        public double LeftSpos
        {
            get
            {
                return _leftSpos;
            }

            set
            {
                _leftSpos = value;
            }
        }

        public double LeftSposRef
        {
            get
            {
                return _leftSposRef;
            }

            set
            {
                _leftSposRef = value;
            }
        }

        public double LeftSposGroup
        {
            get
            {
                return _leftSposGroup;
            }

            set
            {
                _leftSposGroup = value;
            }
        }

        /// <summary>
        /// Compared with LeftPmax_rel to pick the divisor in LeftRightDifferencePmax_rel.
        /// </summary>
        public double RightPmax_rel
        {
            get
            {
                return _rightPmax_rel;
            }

            set
            {
                _rightPmax_rel = value;
            }
        }

        public double RightPmax_relRef
        {
            get
            {
                return _rightPmax_relRef;
            }

            set
            {
                _rightPmax_relRef = value;
            }
        }

        public double RightPmax_relGroup
        {
            get
            {
                return _rightPmax_relGroup;
            }

            set
            {
                _rightPmax_relGroup = value;
            }
        }

        public double RightSmax
        {
            get
            {
                return _rightSmax;
            }

            set
            {
                _rightSmax = value;
            }
        }

        public double RightSmaxRef
        {
            get
            {
                return _rightSmaxRef;
            }

            set
            {
                _rightSmaxRef = value;
            }
        }

        public double RightSmaxGroup
        {
            get
            {
                return _rightSmaxGroup;
            }

            set
            {
                _rightSmaxGroup = value;
            }
        }

        public double RightSpos
        {
            get
            {
                return _rightSpos;
            }

            set
            {
                _rightSpos = value;
            }
        }

        public double RightSposRef
        {
            get
            {
                return _rightSposRef;
            }

            set
            {
                _rightSposRef = value;
            }
        }

        public double RightSposGroup
        {
            get
            {
                return _rightSposGroup;
            }

            set
            {
                _rightSposGroup = value;
            }
        }

        /// <summary>
        /// Asymmetry between left and right as a percentage of the larger side. With positive
        /// inputs the result lies from 0 up to below 100, and it does not tell which side is
        /// larger.
        /// </summary>
        public double LeftRightDifferencePmax_rel
        {
            get
            {
                // Example: Left 40 and Right 50 take this branch and give (50 - 40) / 50 * 100 =
                // 20. Swapping the sides gives the same 20 through the else branch.
                if (RightPmax_rel > LeftPmax_rel)
                {
                    _leftRightDifferencePmax_rel = (RightPmax_rel - LeftPmax_rel) / RightPmax_rel * 100;
                }
                else
                {
                    // Also reached when both sides are equal, giving 0, except when both are 0,
                    // where 0 / 0 yields NaN.
                    _leftRightDifferencePmax_rel = (LeftPmax_rel - RightPmax_rel) / LeftPmax_rel * 100;
                }
				return _leftRightDifferencePmax_rel;
            }

            // As with the other computed properties, the next get replaces whatever is set here.
            set
            {
                _leftRightDifferencePmax_rel = value;
            }
        }

        /// <summary>
        /// Ref variant with the same larger-side divisor.
        /// </summary>
        public double LeftRightDifferencePmax_relRef
        {
            get
            {
                if (RightPmax_relRef > LeftPmax_relRef)
                {
                    _leftRightDifferencePmax_relRef = (RightPmax_relRef - LeftPmax_relRef) / RightPmax_relRef * 100;
                }
                else
                {
                    _leftRightDifferencePmax_relRef = (LeftPmax_relRef - RightPmax_relRef) / LeftPmax_relRef * 100;
                }
                return _leftRightDifferencePmax_relRef;
            }

            set
            {
                _leftRightDifferencePmax_relRef = value;
            }
        }

        /// <summary>
        /// Group variant with the same larger-side divisor.
        /// </summary>
        public double LeftRightDifferencePmax_relGroup
        {
            get
            {
                if (RightPmax_relGroup > LeftPmax_relGroup)
                {
                    _leftRightDifferencePmax_relGroup = (RightPmax_relGroup - LeftPmax_relGroup) / RightPmax_relGroup * 100;
                }
                else
                {
                    _leftRightDifferencePmax_relGroup = (LeftPmax_relGroup - RightPmax_relGroup) / LeftPmax_relGroup * 100;
                }
                return _leftRightDifferencePmax_relGroup;
            }

            set
            {
                _leftRightDifferencePmax_relGroup = value;
            }
        }

        /// <summary>
        /// Same larger-side percentage for Smax; equal sides, including both unset, fall to the
        /// else branch.
        /// </summary>
        public double LeftRightDifferenceSmax
        {
            get
            {                
                if (RightSmax > LeftSmax)
                {
                    _leftRightDifferenceSmax = (RightSmax - LeftSmax) / RightSmax * 100;
                }
                else
                {
                    _leftRightDifferenceSmax = (LeftSmax - RightSmax) / LeftSmax * 100;
                }
				return _leftRightDifferenceSmax;
            }

            set
            {
                _leftRightDifferenceSmax = value;
            }
        }

        /// <summary>
        /// Ref Smax variant of the larger-side percentage.
        /// </summary>
        public double LeftRightDifferenceSmaxRef
        {
            get
            {
                if (RightSmaxRef > LeftSmaxRef)
                {
                    _leftRightDifferenceSmaxRef = (RightSmaxRef - LeftSmaxRef) / RightSmaxRef * 100;
                }
                else
                {
                    _leftRightDifferenceSmaxRef = (LeftSmaxRef - RightSmaxRef) / LeftSmaxRef * 100;
                }
                return _leftRightDifferenceSmaxRef;
            }

            set
            {
                _leftRightDifferenceSmaxRef = value;
            }
        }

        /// <summary>
        /// Group Smax variant of the larger-side percentage.
        /// </summary>
        public double LeftRightDifferenceSmaxGroup
        {
            get
            {
                if (RightSmaxGroup > LeftSmaxGroup)
                {
                    _leftRightDifferenceSmaxGroup = (RightSmaxGroup - LeftSmaxGroup) / RightSmaxGroup * 100;
                }
                else
                {
                    _leftRightDifferenceSmaxGroup = (LeftSmaxGroup - RightSmaxGroup) / LeftSmaxGroup * 100;
                }
                return _leftRightDifferenceSmaxGroup;
            }

            set
            {
                _leftRightDifferenceSmaxGroup = value;
            }
        }

        /// <summary>
        /// Same larger-side percentage for Spos.
        /// </summary>
        public double LeftRightDifferenceSpos
        {
            get
            {
                if (RightSpos > LeftSpos)
                {
                    _leftRightDifferenceSpos = (RightSpos - LeftSpos) / RightSpos * 100;
                }
                else
                {
                    _leftRightDifferenceSpos = (LeftSpos - RightSpos) / LeftSpos * 100;
                }
				return _leftRightDifferenceSpos;
            }

            set
            {
                _leftRightDifferenceSpos = value;
            }
        }

        /// <summary>
        /// Ref Spos variant of the larger-side percentage.
        /// </summary>
        public double LeftRightDifferenceSposRef
        {
            get
            {
                if (RightSposRef > LeftSposRef)
                {
                    _leftRightDifferenceSposRef = (RightSposRef - LeftSposRef) / RightSposRef * 100;
                }
                else
                {
                    _leftRightDifferenceSposRef = (LeftSposRef - RightSposRef) / LeftSposRef * 100;
                }
                return _leftRightDifferenceSposRef;
            }

            set
            {
                _leftRightDifferenceSposRef = value;
            }
        }

        /// <summary>
        /// Group Spos variant of the larger-side percentage.
        /// </summary>
        public double LeftRightDifferenceSposGroup
        {
            get
            {
                if (RightSposGroup > LeftSposGroup)
                {
                    _leftRightDifferenceSposGroup = (RightSposGroup - LeftSposGroup) / RightSposGroup * 100;
                }
                else
                {
                    _leftRightDifferenceSposGroup = (LeftSposGroup - RightSposGroup) / LeftSposGroup * 100;
                }
                return _leftRightDifferenceSposGroup;
            }

            set
            {
                _leftRightDifferenceSposGroup = value;
            }
        }

        /// <summary>
        /// Percentage by which ElastoSmax exceeds StatoSmax, written as a ratio minus one. This is
        /// the same quantity as ElastoStatoDifferenceSmax.
        /// </summary>
        public double EffectOfPrestretch
        {
            get
            {
                // Example: 30 / 25 = 1.2, minus 1 is 0.2, times 100 gives about 20. A StatoSmax of
                // 0 yields an infinite result, or NaN when ElastoSmax is also 0.
                _effectOfPrestretch = (ElastoSmax / StatoSmax - 1) * 100;
                return _effectOfPrestretch;
            }

            set
            {
                _effectOfPrestretch = value;
            }
        }

        /// <summary>
        /// Group variant over ElastoSmaxGroup and StatoSmaxGroup.
        /// </summary>
        public double EffectOfPrestretchGroup
        {
            get
            {
                _effectOfPrestretchGroup = (ElastoSmaxGroup / StatoSmaxGroup - 1) * 100;
                return _effectOfPrestretchGroup;
            }

            set
            {
                _effectOfPrestretchGroup = value;
            }
        }

        /// <summary>
        /// Ref variant over ElastoSmaxRef and StatoSmaxRef, cached in _effectOfPrestretchRef.
        /// </summary>
        public double EffectOfPrestretchReference
        {
            get
            {
                _effectOfPrestretchRef = (ElastoSmaxRef / StatoSmaxRef - 1) * 100;
                return _effectOfPrestretchRef;
            }

            set
            {
                _effectOfPrestretchRef = value;
            }
        }

        /// <summary>
        /// Percentage by which ElastoPmax_rel exceeds the sum of LeftPmax_rel and RightPmax_rel.
        /// </summary>
        public double BillatDef {
            get
            {
                // Example: Elasto 3, Left 1 and Right 1 give 3 / 2 = 1.5, so (1.5 - 1) * 100 = 50;
                // an Elasto below the sum gives a negative result. A zero sum yields an infinite
                // result, or NaN when Elasto is also 0.
                _billatDef = (ElastoPmax_rel / (LeftPmax_rel + RightPmax_rel) - 1) * 100;
                return _billatDef;
            }

            // Like the other computed properties, a value set here is replaced on the next get.
            set
            {
                _billatDef = value;
            }
        }

        /// <summary>
        /// Group variant, dividing by LeftPmax_relGroup plus RightPmax_relGroup.
        /// </summary>
        public double BillatDefGroup {
            get
            {
                _billatDefGroup = (ElastoPmax_relGroup / (LeftPmax_relGroup + RightPmax_relGroup) - 1) * 100;
                return _billatDefGroup;
            }

            set
            {
                _billatDefGroup = value;
            }
        }

        /// <summary>
        /// Ref variant, dividing by LeftPmax_relRef plus RightPmax_relRef.
        /// </summary>
        public double BillatDefRef {
            get
            {
                _billatDefRef = (ElastoPmax_relRef / (LeftPmax_relRef + RightPmax_relRef) - 1) * 100;
                return _billatDefRef;
            }

            set
            {
                _billatDefRef = value;
            }
        }
    }
}
