using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model
{
    /// <summary>
    /// Network validation tests and REST exception listings taken from the back-end service.
    /// </summary>
    public class DashboardModel : BaseModel
    {

        /// <summary>
        /// Method used to call the WCF service's GetNetworkValidationTestReport method
        /// Responsible for retrieving list of NetworkValidationTestReport Entries
        /// </summary>
        /// <returns>returns a list of connectivity results</returns>
        public List<ConnectivityResult> GetNetworkValidationTestReport()
        {
            List<ConnectivityResult> result = new List<ConnectivityResult>();
            try
            {
                result = ServiceClient.GetNetworkValidationTestReport().ToList();
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return result;
        }

        /// <summary>
        /// Method used to call the WCF service's ExecuteNetworkValidationTest method
        /// Responsible for executing the netowrk validation test.
        /// </summary>
        /// <param name="testTypes"></param>
        /// <returns>returns the operation status</returns>
        public OperationStatus ExecuteNetworkValidationTest(List<NetworkValidationType> testTypes)
        {
            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // Succeeded means only that the service call returned without an exception; it
                // says nothing about the test results, which are read later through
                // GetNetworkValidationTestReport.
                ServiceClient.ExecuteNetworkValidationTest(testTypes.ToArray(),false);
                status = OperationStatus.Succeeded;
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return status;
        }

        /// <summary>
        /// Method used to call the WCF service's GetRestException method
        /// Responsible for retrieving list of REST exception entries
        /// </summary>
        /// <returns>returns a list of connectivity results</returns>
        public List<ConnectivityResult> GetRestException()
        {
            List<ConnectivityResult> result = new List<ConnectivityResult>();
            try
            {
                // The REST exception entries use the same ConnectivityResult shape as the network
                // test report.
                result = ServiceClient.GetRestException().ToList();
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return result;
        }

    }
}
