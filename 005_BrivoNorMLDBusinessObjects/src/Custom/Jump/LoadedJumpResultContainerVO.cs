using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    /// <summary>
    /// Holds one loaded-jump action with its measured values and their reference and group values;
    /// every value may be null.
    /// </summary>
    public class LoadedJumpResultContainerVO
    {
        public LoadedJumpResultContainerVO()
        {
           
        }
   
        ActionEntity _actionObj = null;
        double? _measuredLoad = null;
        double? _p1_3Rel = null;
        double? _p1_3RelReference = null;
        double? _p1_3RelGroup = null;
        double? _ppos_rel = null;
        double? _ppos_relReference = null;
        double? _ppos_relGroup = null;
        double? _smax = null;
        double? _smaxGroup = null;
        double? _smaxReference = null;
        /// <summary>
        /// gibt die Action zurück, auf die sich das VO bezieht
        /// </summary>
        public  ActionEntity ActionObj {
            get { return _actionObj; }
            set { _actionObj = value; }
        }

        /// <summary>
        /// gibt die Hauptlast der Action an
        /// </summary>
        public  double? MeasuredLoad {
            get { return _measuredLoad; }
            set { _measuredLoad = value; }
        }

       

        /// <summary>
        /// gibt den Elastomerwert (0 bis 3) der anzugeben  an
        /// </summary>
        public double? P1_3Rel
        {
            get { return _p1_3Rel; }
            set { _p1_3Rel = value; }
        }

        /// <summary>
        /// gibt den summarischen Verschiebungswert (0 bis 3) an
        /// </summary>
        public double? Ppos_rel
        {
            get { return _ppos_rel; }
            set { _ppos_rel = value; }
        }

        /// <summary>
        /// gibt den  Kraftwert (0-100) an
        /// </summary>
        public double? Smax
        {
            get { return _smax; }
            set { _smax = value; }
        }

        /// <summary>
        /// gibt den Power-Referenzwert der  Smax-Powerkurve an
        /// </summary>
        public double? SmaxReference {
            get { return _smaxReference; }
            set { _smaxReference = value; }
        }

        /// <summary>
        /// gibt den Power-Gruppenwert der  Smax-Powerkurve an
        /// </summary>
        public double? SmaxGroup
        {
            get { return _smaxGroup; }
            set { _smaxGroup = value; }
        }

        /// <summary>
        /// gibt den Power-Referenzwert der  P1_3_rel-Powerkurve an
        /// </summary>
        public double? P1_3RelReference
        {
            get { return _p1_3RelReference; }
            set { _p1_3RelReference = value; }
        }

        /// <summary>
        /// gibt den Power-Gruppenwert der  P1_3_rel-Powerkurve an
        /// </summary>
        public double? P1_3RelGroup
        {
            get { return _p1_3RelGroup; }
            set { _p1_3RelGroup = value; }
        }

        /// <summary>
        /// gibt den Power-Referenzwert der  Ppos_rel-Powerkurve an
        /// </summary>
        public double? Ppos_relReference
        {
            get { return _ppos_relReference; }
            set { _ppos_relReference = value; }
        }

        /// <summary>
        /// gibt den Power-Gruppenwert der  Ppos_rel-Powerkurve an
        /// </summary>
        public double? Ppos_relGroup
        {
            get { return _ppos_relGroup; }
            set { _ppos_relGroup = value; }
        }
    }
}
