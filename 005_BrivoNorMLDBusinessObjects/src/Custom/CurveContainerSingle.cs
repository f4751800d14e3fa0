/*
 * Converts a list of Curve objects into serializable CurveSingle copies, and converts them back
 * into a CurveContainer. Both directions go through CurveSingle's conversion helpers. Any item for
 * which a helper returns null is dropped, so the result may hold fewer curves than its input.
 */
using System;
using System.Collections.Generic;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    // serialisierbar mit dieser Curve (keine CurveInterface)
    [Serializable]
    public class CurveContainerSingle
    {
        private List<CurveSingle> _curveLst;

        public List<CurveSingle> CurveLst
        {
            get { return _curveLst; }
        }

        public CurveContainerSingle(List<Curve> curveLst)
        {
            // In a constructor _curveLst is still null at this point, so a new list is created on
            // every construction.
            if (_curveLst == null)
            {
                _curveLst = new List<CurveSingle>();
            }

            foreach (Curve curve in curveLst)
            {
                CurveSingle curveSingle = CurveSingle.GetCurveSingleFromCurve(curve);
                if (curveSingle != null)
                {
                    _curveLst.Add(curveSingle);
                }
            }
        }

        public static CurveContainer GetCurveContainerFromCurveContainerSingle(CurveContainerSingle curveContainerSingle)
        {
            List<Curve> curveLst = new List<Curve>();
            // A null curveContainerSingle, or a null CurveLst, throws a NullReferenceException
            // when it is enumerated here.
            foreach (CurveSingle curveSingle in curveContainerSingle.CurveLst)
            {
                Curve curve = CurveSingle.GetCurveFromCurveSingle(curveSingle);
                if (curve != null)
                {
                    curveLst.Add(curve);
                }
            }

            return new CurveContainer(curveLst);
        }
    }
}
