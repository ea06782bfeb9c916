// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono's
// System.Deployment.dll lacks (StartUpForm's constructor asks for it): a program started under
// Mono is never network deployed, so CurrentDeployment throws as the framework's does then.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment => throw new InvalidOperationException("Die Anwendung wurde nicht über ClickOnce bereitgestellt.");

        public Version CurrentVersion { get; private set; }
    }
}
