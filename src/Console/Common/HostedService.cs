namespace Torritix.Services.PHome.Console.Common
{
    /// <summary>
    /// Where the plugin's WCF service is hosted: on this machine, beside the web console.
    /// </summary>
    public static class HostedService
    {
        public const string EndpointAddress = "http://localhost:8000/PhomePluginWCFService";
    }
}
