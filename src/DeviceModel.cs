/*
 * Gives the web layer device operations backed by the plugin service: listing supported device
 * types and processed devices page by page, reading, updating and resetting a device's
 * credentials, starting a diagnostics job, and reading collection status and the edit-credential
 * reminder flag. Each method makes one service call, closes the channel after success and aborts
 * it in a finally block, which runs whether or not the call failed. Only the supported device
 * types are cached. Credential updates are checked locally before any call goes out.
 */
using Torritix.Services.PHome.Web.Model.PluginService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Torritix.Services.PHome.Web.Model
{
    public class DeviceModel : BaseModel
    {
        /// <summary>
        /// Shared by every DeviceModel instance in the application domain; null means not yet
        /// fetched, and once filled it is never cleared.
        /// </summary>
        private static List<DeviceType> supportedDeviceTypes = null;

        public List<DeviceType> GetSupportedDeviceTypes()
        {
            // If the service call throws, the field stays null and the next call tries again;
            // after one success every caller gets that same list instance, so a change one caller
            // makes to it is seen by all.
            if (supportedDeviceTypes == null)
            {
                try
                {
                    supportedDeviceTypes = ServiceClient.GetSupportedDeviceTypes().ToList();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }
            }

            return supportedDeviceTypes;
        }

        /// <summary>
        /// The four paging arguments go to the service unchanged; the total count comes from the
        /// reply's TotalRecords, not from the number of devices returned.
        /// </summary>
        public DeviceList GetProcessedDevices(int skip, int take, int page, int pageSize, out int totalRecordCount)
        {
            DeviceList sortedDevices = new DeviceList();
            try
            {
                sortedDevices = ServiceClient.GetProcessedDevices(skip, take, page, pageSize);
                // The out value is set only here; when the call throws, the method throws too, so
                // callers never read it unset.
                totalRecordCount = sortedDevices.TotalRecords;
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
            return sortedDevices;
        }

        public DiagnosticCredentials GetDeviceDetails(string deviceServiceTag)
        {
            DiagnosticCredentials credentialInfo = null;

            try
            {
                credentialInfo = ServiceClient.GetDeviceCredentials(deviceServiceTag);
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

            return credentialInfo;
        }

        public Dictionary<string, string> ExecuteRunDiagnosticsJob(string deviceServiceTag)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            try
            {
                result = ServiceClient.ExecuteRunDiagnosticsJob(deviceServiceTag);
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
        /// The tags argument goes to the service as a single string, unchanged.
        /// </summary>
        public Dictionary<string, string> GetCollectionStatus(string deviceServiceTags)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            try
            {
                result = ServiceClient.GetCollectionStatus(deviceServiceTags);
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


        public OperationStatus UpdateDeviceCredential(DiagnosticCredentials credential, string serviceTag, out string validationErrorMessage, out string validationErrorField)
        {
            OperationStatus response = OperationStatus.Unknown;

            validationErrorField = string.Empty;
            validationErrorMessage = string.Empty;

            // Validation runs before any service call; on failure IsValid supplies the message,
            // the field is named after the credential type, and the service is never contacted.
            if (!credential.IsValid(out validationErrorMessage))
            {
                validationErrorField = credential.CredentialType.ToString();
                return OperationStatus.ValidationError;
            }

            try
            {
                response = ServiceClient.UpdateDeviceCredentials(credential, serviceTag);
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

        public OperationStatus UpdateReminderCurrentStatus(bool newState)
        {
            OperationStatus response = OperationStatus.Unknown;

            try
            {
                response = ServiceClient.SetShowEditCredentialReminder(newState);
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

        /// <summary>
        /// The false default is never returned by itself: either the service reply overwrites it or
        /// the method throws.
        /// </summary>
        public bool GetReminderCurrentStatus()
        {
            bool status = false;

            try
            {
                status = ServiceClient.ShowEditCredentialReminder();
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

        public OperationStatus ResetDeviceCredential(string serviceTag)
        {
            OperationStatus response = OperationStatus.Unknown;

            try
            {
                response = ServiceClient.ResetCredentials(serviceTag);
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
