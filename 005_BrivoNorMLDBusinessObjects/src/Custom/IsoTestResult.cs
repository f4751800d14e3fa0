/*
 * Holds the evaluation of one isometric test action. It keeps the measured angle and the maximum
 * forces for the person, the reference and the group, both absolute and relative. All of these are
 * nullable, so each one can stay unset.
 */
using System;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// Ergebnis der Isotestauswertung mit relativen Kräften bzw Winkel
    /// </summary>
    public class IsoTestResult
    {
        public String JumpType
        {
            get;
            set;
        }

        public int ExpectedAngle
        {
            // ActionEntity must be set before this is read, because its ActionID is the key into
            // IsometricConstantGuidIntDict.
            get { return ActionEntity.IsometricConstantGuidIntDict[ActionEntity.ActionID]; }
        }

        public Double? Angle
        {
            get;
            set;
        }

        public ActionEntity ActionEntity
        {
            get;
            set;
        }

        public Double? FMaxPerson
        {
            get;
            set;
        }

        public Double? FMaxRef
        {
            get;
            set;
        }

        public Double? FMaxGroup
        {
            get;
            set;
        }

        public Double? FMaxRelPerson
        {
            get;
            set;
        }

        public Double? FMaxRelRef
        {
            get;
            set;
        }

        public Double? FMaxRelGroup
        {
            get;
            set;
        }
    }
}
