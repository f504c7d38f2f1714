/*
 * Fetches the cloud UI settings from the plugin service, using the BaseModel static factory and
 * per-thread channel with the same call, close, then abort-in-finally pattern.
 */
using System;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model.Models
{
    public class CloudUIModel : BaseModel
    {
        /// <summary>
        /// Each read calls the service again, and the result is not cached.
        /// </summary>
        public CloudUIEntity CloudUIInfo
        {
            get
            {
                CloudUIEntity cloudUIEntity = null;

                try
                {
                    cloudUIEntity = ServiceClient.GetCloudUIInfo();                    
                    ((System.ServiceModel.IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((System.ServiceModel.IClientChannel)ServiceClient).Abort();
                }

                return cloudUIEntity;
            }
        }
    }
}
