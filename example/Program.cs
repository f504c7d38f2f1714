/*
 * Reads a proxy server address and port from the command line and passes them to
 * PluginProfileModel.UpdateProxySettings with proxy use switched on. It prints the returned
 * status, code, message and validation text. It exits with 1 on a wrong argument count or on any
 * exception, and with 0 otherwise.
 */
using System;
using Torritix.Services.PHome.Console.Common;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model.Example
{
    /// <summary>
    /// Saves proxy settings through the model, as the console's profile page does.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                System.Console.WriteLine("Usage: Example.exe SERVER_ADDRESS PORT");
                return 1;
            }

            // UseProxyAuthentication is not set, so only the address and port take part in
            // validation.
            Proxy proxy = new Proxy { UseProxySettings = true, ServerAddress = args[0], PortNumber = args[1] };
            string validationErrorMessage;
            try
            {
                // ProfileTests show that an invalid address comes back here as ValidationError
                // without reaching the service, so bad input prints a result instead of taking the
                // catch.
                ProxyTestResult result = new PluginProfileModel().UpdateProxySettings(proxy, out validationErrorMessage);
                System.Console.WriteLine("OperationStatus: {0}", result.OperationStatus);
                System.Console.WriteLine("ResultCode: {0}", result.ResultCode);
                System.Console.WriteLine("Message: {0}", result.Message);
                System.Console.WriteLine("Validation message: {0}", validationErrorMessage);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("The plugin service at {0} could not be reached: {1}", HostedService.EndpointAddress, ex.Message);
                return 1;
            }
            return 0;
        }
    }
}
