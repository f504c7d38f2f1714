/*
 * Wraps two plugin service calls, reading every case overview and testing connectivity, in one
 * pattern: the call runs, the channel is closed after success, and the finally block aborts it
 * however the call ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model
{
    public class CaseModel : BaseModel
    {
        /// <summary>
        /// Each read of this property makes a fresh service call and keeps nothing, so reading it
        /// twice costs two round trips.
        /// </summary>
        public List<CaseOverview> Cases
        {
            get
            {

                var items = new List<CaseOverview>();
                try
                {
                    items = ServiceClient.GetAllCaseOverviews().ToList();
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

                return items;
            }
        }

        public OperationStatus DoConnectivityTest()
        {
            OperationStatus response = OperationStatus.Unknown;

            try
            {
                // A true reply maps to Succeeded and false to Failed; Unknown is never returned,
                // because a failing call rethrows instead.
                response = ServiceClient.CheckConnectivity() ? OperationStatus.Succeeded : OperationStatus.Failed;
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

            return response;
        }

    }
}
