/*
 * Holds an identifier with two pairs of double values: Ipos and FMax for the entry, and IposGroup
 * and FmaxGroup for its group. The class only stores these values and has no logic of its own.
 */
using System.Diagnostics.Contracts;
using System.Diagnostics.CodeAnalysis;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    public class LoadBalancingTriple
    {
        private string _identifier = "";

        private double _ipos;

        private double _fMax;

        private double _iposGroup;

        private double _fmaxGroup;

        public double FmaxGroup
        {
            get { return _fmaxGroup; }
            set { _fmaxGroup = value; }
        }

        public double IposGroup
        {
            get { return _iposGroup; }
            set { _iposGroup = value; }
        }

        public string Identifier
        {
            get { return _identifier; }
            set { _identifier = value; }
        }

        public double FMax
        {
            get { return _fMax; }
            set { _fMax = value; }
        }

        public double Ipos
        {
            get { return _ipos; }
            set { _ipos = value; }
        }

        /// <summary>
        /// Arguments come in the order ipos, fmax, identifier, iposGroup, fmaxGroup, which differs
        /// from the property order, so positional calls need care. A null identifier is stored as
        /// given and replaces the empty-string default.
        /// </summary>
        public LoadBalancingTriple(double ipos, double fmax, string identifier, double iposGroup, double fmaxGroup)
        {
            _fMax = fmax;
            _ipos = ipos;
            _identifier = identifier;
            _iposGroup = iposGroup;
            _fmaxGroup = fmaxGroup;
        }
    }
}
