// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce, .NET Framework on
// Windows; Mono's System.Deployment is empty): a program started from its folder is never
// network deployed.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>False: the program was not installed through ClickOnce.</summary>
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }
    }
}
