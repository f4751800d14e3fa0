/*
 * Hands out a GonioAlgorithm through a static delegate registered elsewhere. The getter throws
 * until GetRegisteredGonioAlgorithmActionObj is set, and it calls the delegate on every access, so
 * the delegate decides whether callers share one instance.
 */
using System;

using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace ObraNex.MLD.DriverBase
{
    public class DependencyInjectionFacade
    {
        public delegate GonioAlgorithm GetRegisteredGonioAlgorithmDelegate();
        static GetRegisteredGonioAlgorithmDelegate _getRegisteredGonioAlgorithmActionObj;
        public static GetRegisteredGonioAlgorithmDelegate GetRegisteredGonioAlgorithmActionObj
        {
            set { DependencyInjectionFacade._getRegisteredGonioAlgorithmActionObj = value; }
        }

        public static GonioAlgorithm GonioAlgorithm
        {
            get
            {
                if (_getRegisteredGonioAlgorithmActionObj == null)
                {
                    throw new Exception("delegate _getRegisteredGonioAlgorithmActionObj is not registered!");
                }
                return _getRegisteredGonioAlgorithmActionObj();
            }
        }
    }
}
