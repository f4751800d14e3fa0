using System;
using System.Deployment.Application;
using System.Runtime.CompilerServices;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    /// <summary>
    /// ApplicationDeployment.IsNetworkDeployed, false where the runtime has no ClickOnce (Mono's
    /// System.Deployment holds no ApplicationDeployment; the callers' getters then still run).
    /// </summary>
    internal static class ClickOnceDeployment
    {
        public static bool IsNetworkDeployed
        {
            get
            {
                try
                {
                    return isNetworkDeployed();
                }
                catch (TypeLoadException)
                {
                    return false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool isNetworkDeployed()
        {
            return ApplicationDeployment.IsNetworkDeployed;
        }
    }
}
