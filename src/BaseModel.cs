/*
 * Wraps calls to a remote plugin service over WCF: one static ChannelFactory, built lazily with a
 * message-secured WSHttpBinding, supplies a per-thread channel through the ServiceClient property.
 * Each service call follows one pattern: call through ServiceClient, close the channel, then abort
 * it in a finally block, so the next ServiceClient access finds a Closed channel and creates a new
 * one. The UI culture, version and client ID are fetched once and cached in static fields shared
 * by all instances and threads, while the other members query the service on every call. A Faulted
 * event on the factory discards it, and the next ServiceClient access rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.ServiceModel;
using Torritix.Services.PHome.Common.Enums;
using Torritix.Services.PHome.Console.Common;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model
{
    /// <summary>
    /// Base class for models that call the plugin service
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// One factory is static, so every BaseModel instance and request shares it and resetting
        /// it affects all callers; each thread has its own channel, so one request's Close or Abort
        /// does not end another's call.
        /// </summary>
        private static ChannelFactory<IPhomePluginWCFService> channelFactory;
        /// <summary>
        /// ThreadStatic fields get no per-thread initializer, so each thread starts with null here
        /// and the ServiceClient getter fills it on first use.
        /// </summary>
        [ThreadStatic]
        private static IPhomePluginWCFService serviceClient;
        /// <summary>
        /// Null means not fetched yet; once set by GetPHomeUICulture, even to the fallback culture,
        /// it is never refreshed for the life of the process.
        /// </summary>
        private static CultureInfo pHomeUICulture = null;
        /// <summary>
        /// Empty means not fetched; if the service returns null or empty, GetPHomeVersion asks
        /// again on every call.
        /// </summary>
        private static string pluginVersion = string.Empty;
        private static string clientID = string.Empty;

        /// <summary>
        /// Constructor for BaseModel class
        /// </summary>
        protected BaseModel()
        {
            // Only the first model built while no factory exists creates one; later instances
            // reuse the static factory.
            if (channelFactory == null)
            {
                InitializeServiceClient();
            }
        }

        private void InitializeServiceClient()
        {
            // This is a process-wide ServicePointManager setting that lifts the per-host HTTP
            // connection cap for all outgoing requests, not just this binding, and it is applied
            // again each time the factory is rebuilt.
            ServicePointManager.DefaultConnectionLimit = Int32.MaxValue;

            WSHttpBinding wSHttpBinding = new WSHttpBinding();

            // Set up the binding parameters.
            wSHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            // Message size and buffer pool are effectively unbounded.
            wSHttpBinding.MaxBufferPoolSize = Int32.MaxValue;

            // Each call may take up to five minutes to send before it times out, while the receive
            // side is left unbounded.
            wSHttpBinding.SendTimeout = TimeSpan.FromMinutes(5.00);
            wSHttpBinding.ReceiveTimeout = TimeSpan.MaxValue;
            wSHttpBinding.TransactionFlow = true;

            // Security is applied at the SOAP message level rather than by the transport, so the
            // endpoint address can be plain HTTP.
            wSHttpBinding.Security.Mode = SecurityMode.Message;

            EndpointAddress endpointAddress = new EndpointAddress(HostedService.EndpointAddress);
            channelFactory = new ChannelFactory<IPhomePluginWCFService>(wSHttpBinding, endpointAddress);
            // The handler is an instance method, so the factory keeps a reference to the BaseModel
            // instance that built it.
            channelFactory.Faulted += new EventHandler(channelFactory_Faulted);

            // Change the default object graph depth
            // In case of large list, exception will be thrown during serialization (list is deeply nested)
            // Increase this value to the count of largest list
            foreach (System.ServiceModel.Description.OperationDescription operation in channelFactory.Endpoint.Contract.Operations)
            {
                System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
                if (dataContractBehavior != null)
                {
                    // Find returns null for operations without a DataContractSerializer behavior;
                    // those operations keep their default graph limit.
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }

        /// <summary>
        /// Aborts and drops the shared factory and this thread's channel so the next access starts
        /// from a new factory.
        /// </summary>
        void channelFactory_Faulted(object sender, EventArgs e)
        {
            if (channelFactory != null)
            {
                // Abort rather than Close, because Close on a Faulted communication object throws.
                channelFactory.Abort();
                channelFactory = null;
            }
            // ResetConnection clears the ThreadStatic channel only for the thread running this
            // handler; other threads keep theirs until it is Closed.
            ResetConnection();
        }

        protected Torritix.Services.PHome.Web.Model.PluginService.IPhomePluginWCFService ServiceClient
        {
            get
            {
                if (channelFactory == null)
                {
                    // Rebuilds the factory if the Faulted handler has dropped it.
                    InitializeServiceClient();
                }
                if (serviceClient == null)
                {
                    serviceClient = channelFactory.CreateChannel();
                }
                // Only a Closed channel is replaced; for example, after a previous call's
                // finally-block Abort the state is Closed, so a new channel is created here, while
                // a channel in any other state is returned as is.
                if (serviceClient != null && CommunicationState.Closed.Equals(((IClientChannel)serviceClient).State))
                {
                    serviceClient = channelFactory.CreateChannel();

                }
                return serviceClient;
            }
        }

        public void ResetConnection()
        {
            // The old channel is neither closed nor aborted here; the next ServiceClient access
            // simply creates a new one.
            serviceClient = null;
        }

        public PreFetchStatus GetPreFetchStatus()
        {
            PreFetchStatus preFetchStatus = null;
            try
            {
                // The Close below ends this call's channel, and the finally block then aborts
                // whatever channel ServiceClient returns, so no channel stays open past this
                // method, whether the call succeeded or threw.
                preFetchStatus = ServiceClient.GetPreFetchStatus();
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
            return preFetchStatus;
        }

        public CultureInfo GetPHomeUICulture()
        {
            if (pHomeUICulture == null)
            {
                
                try
                {
                    pHomeUICulture = new CultureInfo(ServiceClient.GetUICulture());
                    ((IClientChannel)ServiceClient).Close();
                }
                catch
                {
                    // On any failure the culture falls back to one built from LCID 1033, and that
                    // fallback is cached, so the service is not asked again.
                    pHomeUICulture = new CultureInfo(1033);
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }
            }
            return pHomeUICulture;
        }

        public string GetPHomeVersion()
        {
            // An exception leaves the cache empty, so a later call retries the fetch.
            if (string.IsNullOrEmpty(pluginVersion))
            {
                
                try
                {
                    pluginVersion = ServiceClient.GetVersionNumber();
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
            }
            return pluginVersion;
        }

        public string GetPHomeClientID()
        {
            // Same caching rule as the version: it is filled only by a successful call and retried
            // while empty.
            if (string.IsNullOrEmpty(clientID))
            {
                
                try
                {
                    clientID = ServiceClient.GetClientId();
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
            }
            return clientID;
        }

        public bool MaintenenceMode
        {
            get
            {
                
                // This is a property, but every read makes a fresh service call with no caching.
                bool inMaintenanceMode = false;
                try
                {
                    inMaintenanceMode = ServiceClient.InMaintenanceMode();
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
                return inMaintenanceMode;
            }
        }

        public bool GetTorritixUpdateSoftware()
        {
            bool updatableVersion = false;
            try
            {
                updatableVersion = ServiceClient.GetTorritixUpdateSoftware();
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
            return updatableVersion;
        }

        public void TriggerAutoUpdate()
        {
            try
            {
                ServiceClient.TriggerAutoUpdate();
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
        }

        public string GetValueFromRegistry(RegistryEntry registryEntry)
        {
            string registryValue = string.Empty;
            try
            {
                registryValue = ServiceClient.GetValueFromRegistry(registryEntry);
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                // A bare throw rethrows the exception unchanged, so the initial empty string is
                // only returned if the service itself returns it.
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return registryValue;
        }

        public bool IsRegistrationSetupRequired()
        {
            bool isRegistrationSetupRequired = false;
            try
            {
                isRegistrationSetupRequired = ServiceClient.ShowFirstTimeSetupDialog();
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return isRegistrationSetupRequired;
        }

        /// <summary>
        /// Fetch group and device counts as dictionary
        /// </summary>
        public Dictionary<string, string> GetJsonStringforGroupDeviceCounts()
        {
            // The new dictionary is replaced by the service result on success, and on failure the
            // exception propagates, so this empty instance is never returned.
            Dictionary<string, string> GroupWithCountDic = new Dictionary<string, string>();

            try
            {
                GroupWithCountDic = ServiceClient.GetGroupAndDeviceCounts();
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return GroupWithCountDic;
        }
    }
}
