/*
 * Gives the web layer group operations backed by the plugin service: listing, creating, updating
 * and deleting groups, reading and setting their contact details, listing their devices, moving
 * devices in and out, and reading and setting per-model credentials. Each method makes one service
 * call, closes the channel after success and aborts it in a finally block. Methods returning
 * DeviceGroupTestResult start from a placeholder with an empty message and Unknown status, but the
 * service reply replaces it or an exception escapes, so callers only see the service's own result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model
{
    public class GroupModel : BaseModel
    {

        /// <summary>
        /// Every read calls the service anew; no list is kept between reads.
        /// </summary>
        public List<GroupInformation> Groups
        {
            get
            {

                var items = new List<GroupInformation>();
                try
                {
                    items = ServiceClient.GetAllGroups().ToList();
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

        public DeviceGroupTestResult SaveGroupDetails(string groupName, string description)
        {
            // The placeholder is overwritten by the reply; the bare throw rethrows the original
            // exception with its stack trace kept.
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                response = ServiceClient.SaveGroupDetails(groupName, description);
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

            return response;
        }

        /// <summary>
        /// Group id, name and description pass through unchanged; the service's Message and status
        /// come back as they are.
        /// </summary>
        public DeviceGroupTestResult UpdateGroupDetails(int groupId, string groupName, string description)
        {
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                response = ServiceClient.UpdateGroupDetails(groupId, groupName, description);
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

            return response;
        }

        /// <summary>
        /// Returns the service's result for the id; this model neither checks that the group exists
        /// nor touches any device list.
        /// </summary>
        public DeviceGroupTestResult DeleteGroup(int groupId)
        {
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                response = ServiceClient.DeleteGroup(groupId);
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

            return response;
        }

        public DeviceGroupTestResult UpdateGroupContactDetails(long groupId, CustomerHeaderType customerInfo)
        {
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                // Contact details go to the service as one whole CustomerHeaderType for the given
                // group id.
                response = ServiceClient.UpdateGroupContactDetails(groupId, customerInfo);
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

            return response;
        }

        /// <summary>
        /// Returns whatever the service sends; the empty CustomerHeaderType created first is only a
        /// starting value.
        /// </summary>
        public CustomerHeaderType GetContactDetailsForGroup(long groupId)
        {
            CustomerHeaderType response = new CustomerHeaderType();
            try
            {
                response = ServiceClient.GetContactDetailsForGroup(groupId);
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

            return response;
        }

        /// <summary>
        /// Passes zero for all four paging arguments plus the group id; the reply comes straight
        /// from the service with no filtering here.
        /// </summary>
        public DeviceList GetUngroupedDevices(int groupId)
        {
            DeviceList matchingDevices = new DeviceList();

            try
            {
                matchingDevices = ServiceClient.GetProcessedDevicesForGroup(0, 0, 0, 0, groupId);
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

            return matchingDevices;
        }

        /// <summary>
        /// Makes the same service call with the same arguments as GetUngroupedDevices, so for one
        /// group id both return whatever that call returns.
        /// </summary>
        public DeviceList GetGroupedDevices(int groupId)
        {
            DeviceList devicesInGroup = new DeviceList();

            try
            {
                devicesInGroup = ServiceClient.GetProcessedDevicesForGroup(0, 0, 0, 0, groupId);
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

            return devicesInGroup;
        }

        /// <summary>
        /// Both lists are copied to arrays before the call, so neither may be null; an empty list
        /// sends an empty array, letting a caller only add or only remove.
        /// </summary>
        public DeviceGroupTestResult ManageDevicesForGroup(int groupId, List<string> devicesAddedToGroup, List<string> devicesRemovedFromGroup)
        {
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                response = ServiceClient.ManageDevicesForGroup(groupId, devicesAddedToGroup.ToArray(), devicesRemovedFromGroup.ToArray());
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

            return response;
        }

        /// <summary>
        /// The service's array is copied into a new list before the channel is closed.
        /// </summary>
        public List<GroupAssetsDeviceModel> GetDeviceTypesForDevicesinGroup(long groupId)
        {
            List<GroupAssetsDeviceModel> assets_deviceTypes = new List<GroupAssetsDeviceModel>();
            try
            {
                assets_deviceTypes = ServiceClient.GetDeviceTypesForDevicesinGroup(groupId).ToList();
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
            return assets_deviceTypes;
        }

        /// <summary>
        /// As above, the service's array is copied into a new list.
        /// </summary>
        public List<DiagnosticCredentials> GetGroupCredentalsForAllDeviceModels(int groupId)
        {
            List<DiagnosticCredentials> groupCredentialDetailsForDevice = new List<DiagnosticCredentials>();
            try
            {
                groupCredentialDetailsForDevice = ServiceClient.GetGroupCredentalsForAllDeviceModels(groupId).ToList();            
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

            return groupCredentialDetailsForDevice;
        }

        /// <summary>
        /// The credential goes to the service without any local IsValid check, unlike the
        /// single-device update in DeviceModel.
        /// </summary>
        public DeviceGroupTestResult UpdateGroupDeviceModelCredentials(long groupId, DiagnosticCredentials credential)
        {
            DeviceGroupTestResult response = new DeviceGroupTestResult { Message = string.Empty, OperationStatus = OperationStatus.Unknown };
            try
            {
                response = ServiceClient.UpdateGroupDeviceModelCredentials(groupId, credential);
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

            return response;
        }
    }
}
