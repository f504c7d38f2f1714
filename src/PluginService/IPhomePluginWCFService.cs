/*
 * Declares the operations of the plugin's WCF service as this client sees them. A channel built
 * from this contract turns each call into a message to the service and deserializes the reply into
 * the data contracts and enums of this namespace. ServiceContract sets no Namespace and the
 * operations set no Name, so the default namespace, the method names and the parameter names form
 * the wire contract and must match the service exactly. Each call blocks until the reply arrives
 * or the channel fails. A failure surfaces to the caller as an exception, which the example
 * program catches.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Torritix.Services.PHome.Common.Enums;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    /// <summary>
    /// The plugin's WCF service as the models call it; BaseModel's ChannelFactory makes the proxy.
    /// </summary>
    [ServiceContract]
    public interface IPhomePluginWCFService
    {
        [OperationContract]
        PreFetchStatus GetPreFetchStatus();

        [OperationContract]
        string GetUICulture();

        [OperationContract]
        string GetVersionNumber();

        [OperationContract]
        string GetClientId();

        [OperationContract]
        bool InMaintenanceMode();

        [OperationContract]
        bool GetTorritixUpdateSoftware();

        /// <summary>
        /// IsOneWay is not set, so this void call still waits for the service's reply before
        /// returning.
        /// </summary>
        [OperationContract]
        void TriggerAutoUpdate();

        [OperationContract]
        string GetValueFromRegistry(RegistryEntry registryEntry);

        [OperationContract]
        bool ShowFirstTimeSetupDialog();

        [OperationContract]
        Dictionary<string, string> GetGroupAndDeviceCounts();

        [OperationContract]
        CaseOverview[] GetAllCaseOverviews();

        [OperationContract]
        bool CheckConnectivity();

        [OperationContract]
        bool CheckOnlyInternetConnectivity();

        [OperationContract]
        ConnectivityResult[] GetNetworkValidationTestReport();

        /// <summary>
        /// This call returns nothing. GetNetworkValidationTestReport is the operation that returns
        /// ConnectivityResult items.
        /// </summary>
        [OperationContract]
        void ExecuteNetworkValidationTest(NetworkValidationType[] testTypes, bool isScheduled);

        [OperationContract]
        ConnectivityResult[] GetRestException();

        [OperationContract]
        DeviceType[] GetSupportedDeviceTypes();

        /// <summary>
        /// Both pairs of paging arguments travel to the service, and the service decides how
        /// skip/take combines with page/pageSize.
        /// </summary>
        [OperationContract]
        DeviceList GetProcessedDevices(int skip, int take, int page, int pageSize);

        [OperationContract]
        DiagnosticCredentials GetDeviceCredentials(string deviceServiceTag);

        [OperationContract]
        Dictionary<string, string> ExecuteRunDiagnosticsJob(string deviceServiceTag);

        /// <summary>
        /// Takes the service tags as one string, not as an array, and returns keyed results as a
        /// string dictionary.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetCollectionStatus(string deviceServiceTags);

        [OperationContract]
        OperationStatus UpdateDeviceCredentials(DiagnosticCredentials credential, string serviceTag);

        [OperationContract]
        OperationStatus SetShowEditCredentialReminder(bool newState);

        [OperationContract]
        bool ShowEditCredentialReminder();

        [OperationContract]
        OperationStatus ResetCredentials(string serviceTag);

        [OperationContract]
        GroupInformation[] GetAllGroups();

        [OperationContract]
        DeviceGroupTestResult SaveGroupDetails(string groupName, string description);

        [OperationContract]
        DeviceGroupTestResult UpdateGroupDetails(int groupId, string groupName, string description);

        [OperationContract]
        DeviceGroupTestResult DeleteGroup(int groupId);

        /// <summary>
        /// Group ids are long in this and three other operations, and int in the rest, such as
        /// DeleteGroup.
        /// </summary>
        [OperationContract]
        DeviceGroupTestResult UpdateGroupContactDetails(long groupId, CustomerHeaderType customerInfo);

        [OperationContract]
        CustomerHeaderType GetContactDetailsForGroup(long groupId);

        [OperationContract]
        DeviceList GetProcessedDevicesForGroup(int skip, int take, int page, int pageSize, int groupId);

        [OperationContract]
        DeviceGroupTestResult ManageDevicesForGroup(int groupId, string[] devicesAddedToGroup, string[] devicesRemovedFromGroup);

        [OperationContract]
        GroupAssetsDeviceModel[] GetDeviceTypesForDevicesinGroup(long groupId);

        /// <summary>
        /// The operation name is sent exactly as written, so it must keep this spelling to match
        /// the service.
        /// </summary>
        [OperationContract]
        DiagnosticCredentials[] GetGroupCredentalsForAllDeviceModels(int groupId);

        [OperationContract]
        DeviceGroupTestResult UpdateGroupDeviceModelCredentials(long groupId, DiagnosticCredentials credential);

        [OperationContract]
        CustomerHeaderType GetCustomerInfo();

        [OperationContract]
        OperationStatus UpdateCustomerInfo(CustomerHeaderType customerInfo);

        [OperationContract]
        Preferences GetPluginPreferences();

        [OperationContract]
        OperationStatus UpdatePluginPreferences(Preferences preference);

        [OperationContract]
        OperationStatus UpdatePreferEmailLanguage(string languageCode);

        [OperationContract]
        DiagnosticCredentials[] GetCredentials();

        [OperationContract]
        OperationStatus UpdateCredentials(DiagnosticCredentials[] credentials);

        [OperationContract]
        SystemCredential GetSystemCredentials();

        /// <summary>
        /// triggerGetInventory is passed to the service along with the credential. The result
        /// carries a RestErrorCode alongside the status.
        /// </summary>
        [OperationContract]
        SystemCredentialTestResult UpdateSystemCredential(SystemCredential creds, bool triggerGetInventory);

        [OperationContract]
        SmtpSettings GetSmtpSettings();

        [OperationContract]
        SmtpTestResult UpdateSmtpSettings(SmtpSettings settings);

        [OperationContract]
        Proxy GetProxySettings();

        /// <summary>
        /// ProfileTests show that PluginProfileModel returns a ValidationError before this call
        /// when Proxy.IsValid fails.
        /// </summary>
        [OperationContract]
        ProxyTestResult UpdateProxySettings(Proxy proxy);

        [OperationContract]
        bool IsFreshInstall();

        [OperationContract]
        string GetOMEVersionNumber();

        /// <summary>
        /// Takes a user SID string and maps it to one of four UserType levels.
        /// </summary>
        [OperationContract]
        UserType GetUserType(string userSID);

        [OperationContract]
        CloudUIEntity GetCloudUIInfo();
    }
}
