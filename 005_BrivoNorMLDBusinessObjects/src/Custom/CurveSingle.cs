/*
 * Converts a Curve to a float-based serializable copy and back, and wraps a list of curves in a
 * serializable container. GetCurveSingleFromCurve narrows each double to float, keeping about
 * seven significant digits. GetCurveFromCurveSingle widens the values again without restoring what
 * was lost. Name, type, position and the reference flag are copied unchanged; a null curve or null
 * Data gives null either way.
 */
using System;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// Serialisierbare Form einer Curve mit Werten in einfacher Genauigkeit (halbe Größe in ResultCurves).
    /// </summary>
    [Serializable]
    public class CurveSingle
    {
        public string Name { get; set; }
        public float[] Data { get; set; }
        public CurveType CurveType { get; set; }
        public CurvePosition CurvePosition { get; set; }
        public bool IsReferenceCurve { get; set; }

        /// <summary>
        /// Null für eine Kurve ohne Daten.
        /// </summary>
        public static CurveSingle GetCurveSingleFromCurve(Curve curve)
        {
            if (curve == null || curve.Data == null)
                return null;
            float[] data = new float[curve.Data.Length];
            // E.g. 0.1 becomes 0.1f and comes back as 0.10000000149011612; a value beyond float's
            // range becomes infinity.
            for (int i = 0; i < data.Length; i++)
                data[i] = (float)curve.Data[i];
            return new CurveSingle { Name = curve.Name, Data = data, CurveType = curve.CurveType, CurvePosition = curve.CurvePosition, IsReferenceCurve = curve.IsReferenceCurve };
        }

        public static Curve GetCurveFromCurveSingle(CurveSingle curveSingle)
        {
            if (curveSingle == null || curveSingle.Data == null)
                return null;
            double[] data = new double[curveSingle.Data.Length];
            for (int i = 0; i < data.Length; i++)
                data[i] = curveSingle.Data[i];
            return new Curve { Name = curveSingle.Name, Data = data, CurveType = curveSingle.CurveType, CurvePosition = curveSingle.CurvePosition, IsReferenceCurve = curveSingle.IsReferenceCurve };
        }
    }

    /// <summary>
    /// Die Kurven einer ausgeführten Aktion (ExecutedActionEntity.ResultCurves).
    /// </summary>
    [Serializable]
    public class CurveContainer
    {
        private readonly System.Collections.Generic.List<Curve> _curveLst;

        public CurveContainer(System.Collections.Generic.List<Curve> curveLst)
        {
            // A null list becomes an empty one, so CurveLst never returns null. A given list is
            // kept, not copied, so later changes to it show through.
            _curveLst = curveLst ?? new System.Collections.Generic.List<Curve>();
        }

        public System.Collections.Generic.List<Curve> CurveLst
        {
            get { return _curveLst; }
        }
    }
}
