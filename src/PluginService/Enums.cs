/*
 * Declares the enumerations shared with the plugin service over WCF, each marked with the
 * service's contract name and namespace. EnumMember serializes members by name, so renaming a
 * member breaks the exchange with the service. Reordering changes the numeric values that casts
 * and defaults rely on.
 */
using System.Runtime.Serialization;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    [DataContract(Name = "OperationStatus", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum OperationStatus
    {
        /// <summary>
        /// As the first member, Unknown has the value 0, which a result's OperationStatus holds
        /// when the service sends none.
        /// </summary>
        [EnumMember]
        Unknown,

        [EnumMember]
        Succeeded,

        [EnumMember]
        Success,

        [EnumMember]
        Failed,

        [EnumMember]
        ValidationError
    }

    /// <summary>
    /// DisplayTests map each member to a key in the Types.CaseStatus resources, for example
    /// CustomerDeferred to CUSTOMER_DEFERRED.
    /// </summary>
    [DataContract(Name = "CaseStatus", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum CaseStatus
    {
        [EnumMember]
        Open,

        [EnumMember]
        Submitted,

        [EnumMember]
        InProgress,

        [EnumMember]
        CustomerDeferred,

        [EnumMember]
        ReOpen,

        [EnumMember]
        NoCase
    }

    [DataContract(Name = "EntitlementType", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum EntitlementType
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        BasicSupport,

        [EnumMember]
        ProSupport,

        [EnumMember]
        NoWarranty,

        [EnumMember]
        ExpiredWarranty,

        [EnumMember]
        InvalidServiceTag
    }

    /// <summary>
    /// Windows is the only member, so it is also the value 0. ProfileTests expect its name as the
    /// failing field when a credential is invalid.
    /// </summary>
    [DataContract(Name = "CredentialType", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum CredentialType
    {
        [EnumMember]
        Windows
    }

    [DataContract(Name = "UserType", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum UserType
    {
        [EnumMember]
        NormalUser,

        [EnumMember]
        PowerUser,

        [EnumMember]
        AdminUser,

        [EnumMember]
        OMESiteAdminUser
    }

    [DataContract(Name = "RestErrorCode", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum RestErrorCode
    {
        [EnumMember]
        UnknownError
    }

    [DataContract(Name = "SmtpTestResultCode", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum SmtpTestResultCode
    {
        [EnumMember]
        SmtpConnectFailure
    }

    /// <summary>
    /// This is the only member and so also the default 0: a ProxyTestResult whose code was never
    /// set reads InvalidProxySettings.
    /// </summary>
    [DataContract(Name = "ProxyTestResultCode", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum ProxyTestResultCode
    {
        [EnumMember]
        InvalidProxySettings
    }

    /// <summary>
    /// DisplayTests look up these exact member names as keys in the NetworkValidationTestNames
    /// resources, so renaming a member also needs a matching resource key.
    /// </summary>
    [DataContract(Name = "NetworkValidationType", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public enum NetworkValidationType
    {
        [EnumMember]
        Internet,

        [EnumMember]
        FTP_Server,

        [EnumMember]
        Local_SMTP_Server,

        [EnumMember]
        OpenManage_Essentials_Service,

        [EnumMember]
        SupportAssist_Server,

        [EnumMember]
        Upload_Server
    }
}
