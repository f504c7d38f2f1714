#pragma warning disable 1591

using System;

namespace Torritix.Services.PHome.Web.Model.PluginService {
    /// <summary>
    /// Case Overview
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaseOverview", Namespace="http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFSer" +
        "vice")]
    [System.SerializableAttribute()]
    public class CaseOverview : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CaseCreationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Torritix.Services.PHome.Web.Model.PluginService.CaseStatus CaseStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseTitleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Torritix.Services.PHome.Web.Model.PluginService.DeviceType DeviceTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Torritix.Services.PHome.Web.Model.PluginService.EntitlementType EntitlementField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressDetailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceTagField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:d}")]
        public System.DateTime OpenedOn {
            get {
                return this.CaseCreationDateField;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CaseCreationDate {
            get {
                return this.CaseCreationDateField;
            }
            set {
                if ((this.CaseCreationDateField.Equals(value) != true)) {
                    this.CaseCreationDateField = value;
                    this.RaisePropertyChanged("CaseCreationDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseId {
            get {
                return this.CaseIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseIdField, value) != true)) {
                    this.CaseIdField = value;
                    this.RaisePropertyChanged("CaseId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Torritix.Services.PHome.Web.Model.PluginService.CaseStatus CaseStatus {
            get {
                return this.CaseStatusField;
            }
            set {
                if ((this.CaseStatusField.Equals(value) != true)) {
                    this.CaseStatusField = value;
                    this.RaisePropertyChanged("CaseStatus");
                }
            }
        }

        public string CaseNumber {
            get {
                return CaseIdField;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseTitle {
            get {
                return this.CaseTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseTitleField, value) != true)) {
                    this.CaseTitleField = value;
                    this.RaisePropertyChanged("CaseTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Torritix.Services.PHome.Web.Model.PluginService.DeviceType DeviceType {
            get {
                return this.DeviceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceTypeField, value) != true)) {
                    this.DeviceTypeField = value;
                    this.RaisePropertyChanged("DeviceType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Torritix.Services.PHome.Web.Model.PluginService.EntitlementType Entitlement {
            get {
                return this.EntitlementField;
            }
            set {
                if ((this.EntitlementField.Equals(value) != true)) {
                    this.EntitlementField = value;
                    this.RaisePropertyChanged("Entitlement");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressDetail {
            get {
                return this.ProgressDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressDetailField, value) != true)) {
                    this.ProgressDetailField = value;
                    this.RaisePropertyChanged("ProgressDetail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTag {
            get {
                return this.ServiceTagField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceTagField, value) != true)) {
                    this.ServiceTagField = value;
                    this.RaisePropertyChanged("ServiceTag");
                }
            }
        }

        public string CaseStatusValue
        {
            get
            {
                return GetLocalizedCaseStatus(CaseStatusField);
            }
        }

        public EntitlementInfo EntitlementInfoValue
        {
            get
            {
                return GetLocalizedEntitlementInfo(EntitlementField);
            }
        }

        public string CaseCreationDateValue
        {
            get
            {
                return GetCaseCreationDate(CaseCreationDateField);
            }
        }


        /// <summary>
        /// Gets the date in a local format
        /// </summary>
        public static string GetCaseCreationDate(DateTime dt)
        {
            return dt.ToShortDateString();
        }


        /// <summary>
        /// Gets the localized Case Status value
        /// </summary>
        public static string GetLocalizedCaseStatus(CaseStatus caseStatus)
        {
            string caseStatusString;
            try
            {
                switch (caseStatus)
                {
                    case CaseStatus.CustomerDeferred:
                    {
                        caseStatusString = Localization.Types.CaseStatus.CUSTOMER_DEFERRED;
                        break;
                    }
                    case CaseStatus.InProgress:
                    {
                        caseStatusString = Localization.Types.CaseStatus.IN_PROGRESS;
                        break;
                    }
                    case CaseStatus.Open:
                    {
                        caseStatusString = Localization.Types.CaseStatus.OPEN;
                        break;
                    }
                    case CaseStatus.Submitted:
                    {
                        caseStatusString = Localization.Types.CaseStatus.SUBMITTED;
                        break;
                    }
                    case CaseStatus.NoCase:
                    {
                        caseStatusString = Localization.Types.CaseStatus.NO_CASE;
                        break;
                    }
                    case CaseStatus.ReOpen:
                    {
                        caseStatusString = Localization.Types.CaseStatus.REOPEN;
                        break;
                    }
                    default:
                    {
                        caseStatusString = caseStatus.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                caseStatusString = caseStatus.ToString();
            }
            return caseStatusString;
        }

        /// <summary>
        /// Gets an entitlement info class on basis of the entitlement type
        /// </summary>
        public static EntitlementInfo GetLocalizedEntitlementInfo(EntitlementType entitlementType)
        {
            var entitlementInfo = new EntitlementInfo();
            try
            {
                switch (entitlementType)
                {
                    case EntitlementType.BasicSupport:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.BASIC_SUPPORT;
                        entitlementInfo.EntitlementTooltip = string.Empty;
                        break;
                    }
                    case EntitlementType.ExpiredWarranty:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.EXPIRED_WARRANTY;
                        entitlementInfo.EntitlementTooltip = Localization.Types.EntitlementTooltip.EXPIRED_WARRANTY;
                        break;
                    }
                    case EntitlementType.InvalidServiceTag:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.INVALID_SERVICE_TAG;
                        entitlementInfo.EntitlementTooltip = Localization.Types.EntitlementTooltip.INVALID_SERVICE_TAG;
                        break;
                    }
                    case EntitlementType.NoWarranty:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.NO_WARRANTY;
                        entitlementInfo.EntitlementTooltip = Localization.Types.EntitlementTooltip.NO_WARRANTY;
                        break;
                    }
                    case EntitlementType.ProSupport:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.PRO_SUPPORT;
                        entitlementInfo.EntitlementTooltip = string.Empty;
                        break;
                    }
                    case EntitlementType.Unknown:
                    {
                        entitlementInfo.EntitlementName = Localization.Types.EntitlementTypes.UNKNOWN;
                        entitlementInfo.EntitlementTooltip = Localization.Types.EntitlementTooltip.UNKNOWN;
                        break;
                    }
                    default:
                    {
                        entitlementInfo.EntitlementName = entitlementType.ToString();
                        entitlementInfo.EntitlementTooltip = string.Empty;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                entitlementInfo.EntitlementName = entitlementType.ToString();
            }
            return entitlementInfo;
        }


        /// <summary>
        /// Gets the localized entitlement type
        /// </summary>
        public static string GetLocalizedEntitlementType(EntitlementType entitlementType)
        {
            string entitlementString = string.Empty;
            try
            {
                switch (entitlementType)
                {
                    case EntitlementType.BasicSupport:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.BASIC_SUPPORT;
                        break;
                    }
                    case EntitlementType.ExpiredWarranty:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.EXPIRED_WARRANTY;
                        break;
                    }
                    case EntitlementType.InvalidServiceTag:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.INVALID_SERVICE_TAG;
                        break;
                    }
                    case EntitlementType.NoWarranty:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.NO_WARRANTY;
                        break;
                    }
                    case EntitlementType.ProSupport:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.PRO_SUPPORT;
                        break;
                    }
                    case EntitlementType.Unknown:
                    {
                        entitlementString = Localization.Types.EntitlementTypes.UNKNOWN;
                        break;
                    }
                    default:
                    {
                        entitlementString = entitlementType.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                entitlementString = entitlementType.ToString();
            }
            return entitlementString;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class EntitlementInfo
    {
        private string _entitlementName;
        private string _entitlementTooltip;

        public string EntitlementName
        {
            get { return _entitlementName; }
            set { _entitlementName = value; }
        }
        public string EntitlementTooltip
        {
            get { return _entitlementTooltip; }
            set { _entitlementTooltip = value; }
        }

        public EntitlementInfo()
        {

        }
    }
   
    /// <summary>
    /// Result of a given test
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ConnectivityResult", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.PHome.Objects.Persist" +
        "able")]
    [System.SerializableAttribute()]
    public class ConnectivityResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectivityTestNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TestRunDateTimeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectivityTestName {
            get {
                return this.ConnectivityTestNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectivityTestNameField, value) != true)) {
                    this.ConnectivityTestNameField = value;
                    this.RaisePropertyChanged("ConnectivityTestName");
                }
            }
        }

        public string LocalizedConnectivityTestName
        {
            get
            {
                return GetLocalizedConnectivityTestName(ConnectivityTestNameField);
            }
        }

        public static string GetLocalizedConnectivityTestName(string testName)
        {
            string localizedTestName = string.Empty;
            try
            {
                switch (testName)
                {
                    case "Internet":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.Internet;
                        break;
                    }
                    case "FTP_Server":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.FTP_Server;
                        break;
                    }
                    case "Local_SMTP_Server":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.Local_SMTP_Server;
                        break;
                    }
                    case "OpenManage_Essentials_Service":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.OpenManage_Essentials_Service;
                        break;
                    }
                    case "SupportAssist_Server":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.SupportAssist_Server;
                        break;
                    }
                    case "Upload_Server":
                    {
                        localizedTestName = Localization.UI.NetworkValidationTestNames.Upload_Server;
                        break;
                    }
                    default:
                        localizedTestName = string.Empty;
                        break;
                }
            }
            catch{}
            return localizedTestName;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorCodeField, value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestRunDateTime {
            get {
                return this.TestRunDateTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TestRunDateTimeField, value) != true)) {
                    this.TestRunDateTimeField = value;
                    this.RaisePropertyChanged("TestRunDateTime");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Torritix.Services.PHome.Web.Model.PluginService
{

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactType", Namespace="http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.WebCaseGenerat" +
        "ionETorritix")]
    [System.SerializableAttribute()]
    public class ContactType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1Field;
        
        private string countryFieldField;
        
        private string emailAddressFieldField;
        
        private string faxNumberFieldField;
        
        private string firstNameFieldField;
        
        private string lastNameFieldField;
        
        private string pagerNumberFieldField;
        
        private string phoneNumber1FieldField;
        
        private string phoneNumber2FieldField;
        
        private string preferContactMethodFieldField;
        
        private string preferContactTimeframeFieldField;
        
        private string preferLanguageFieldField;
        
        private string timeZoneFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PropertyChanged", IsRequired=true)]
        public System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 {
            get {
                return this.PropertyChanged1Field;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyChanged1Field, value) != true)) {
                    this.PropertyChanged1Field = value;
                    this.RaisePropertyChanged("PropertyChanged1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string countryField {
            get {
                return this.countryFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.countryFieldField, value) != true)) {
                    this.countryFieldField = value;
                    this.RaisePropertyChanged("countryField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string emailAddressField {
            get {
                return this.emailAddressFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.emailAddressFieldField, value) != true)) {
                    this.emailAddressFieldField = value;
                    this.RaisePropertyChanged("emailAddressField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string faxNumberField {
            get {
                return this.faxNumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.faxNumberFieldField, value) != true)) {
                    this.faxNumberFieldField = value;
                    this.RaisePropertyChanged("faxNumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string firstNameField {
            get {
                return this.firstNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.firstNameFieldField, value) != true)) {
                    this.firstNameFieldField = value;
                    this.RaisePropertyChanged("firstNameField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string lastNameField {
            get {
                return this.lastNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.lastNameFieldField, value) != true)) {
                    this.lastNameFieldField = value;
                    this.RaisePropertyChanged("lastNameField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pagerNumberField {
            get {
                return this.pagerNumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pagerNumberFieldField, value) != true)) {
                    this.pagerNumberFieldField = value;
                    this.RaisePropertyChanged("pagerNumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string phoneNumber1Field {
            get {
                return this.phoneNumber1FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.phoneNumber1FieldField, value) != true)) {
                    this.phoneNumber1FieldField = value;
                    this.RaisePropertyChanged("phoneNumber1Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string phoneNumber2Field {
            get {
                return this.phoneNumber2FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.phoneNumber2FieldField, value) != true)) {
                    this.phoneNumber2FieldField = value;
                    this.RaisePropertyChanged("phoneNumber2Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string preferContactMethodField {
            get {
                return this.preferContactMethodFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.preferContactMethodFieldField, value) != true)) {
                    this.preferContactMethodFieldField = value;
                    this.RaisePropertyChanged("preferContactMethodField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string preferContactTimeframeField {
            get {
                return this.preferContactTimeframeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.preferContactTimeframeFieldField, value) != true)) {
                    this.preferContactTimeframeFieldField = value;
                    this.RaisePropertyChanged("preferContactTimeframeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string preferLanguageField {
            get {
                return this.preferLanguageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.preferLanguageFieldField, value) != true)) {
                    this.preferLanguageFieldField = value;
                    this.RaisePropertyChanged("preferLanguageField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string timeZoneField {
            get {
                return this.timeZoneFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.timeZoneFieldField, value) != true)) {
                    this.timeZoneFieldField = value;
                    this.RaisePropertyChanged("timeZoneField");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public bool IsValid(out string validationErrorMessage, bool IsPrimaryContact)
        {
            validationErrorMessage = string.Empty;

            if (!IsValidName(this.firstNameField))
            {
                if (IsPrimaryContact)
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_CHARACTERS_PRIMARY_FIRST_NAME;
                }
                else
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_CHARACTERS_SECONDARY_FIRST_NAME;
                }
                return false;
            }
            else if (!IsValidName(this.lastNameField))
            {
                if (IsPrimaryContact)
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_CHARACTERS_PRIMARY_LAST_NAME;
                }
                else
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_CHARACTERS_SECONDARY_LAST_NAME;
                }
                return false;
            }
            else if (!IsValidEmail())
            {
                if (IsPrimaryContact)
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_PRIMARY_EMAIL;
                }
                else
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_SECONDARY_EMAIL;
                }
                return false;
            }
            else if (!IsValidPhoneNumber(true))
            {
                if (IsPrimaryContact)
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_PRIMARY_PHONE_NUMBER;
                }
                else
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_SECONDARY_PHONE_NUMBER;
                }
                return false;
            }
            else if (!IsValidPhoneNumber(false))
            {
                if (IsPrimaryContact)
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_PRIMARY_ALT_PHONE_NUMBER;
                }
                else
                {
                    validationErrorMessage = Localization.UI.Profile.MSG_ENTER_VALID_SECONDARY_ALT_PHONE_NUMBER;
                }
                return false;
            }

            return true;
        }

        private bool IsValidName(string name)
        {
            const string pattern = @"[^\p{L}.'\s-]";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            if (regex.IsMatch(System.Web.HttpUtility.UrlDecode(name)))
            {
                return false;
            }
            return true;
        }

        private bool IsValidEmail()
        {

            const string pattern = @"^(?=.{1,70}$)[\p{L}\p{N}][\w\.-]*[\p{L}+\p{N}]@[\p{L}+\p{N}][\w\.-]*[\p{L}+\p{N}]\.[\p{L}][\p{L}\.]*[\p{L}]$";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            if (regex.IsMatch(System.Web.HttpUtility.UrlDecode(emailAddressField)))
            {
                return true;
            }
            return false;
        }

        private bool IsValidPhoneNumber(bool isPrimaryPhoneNumber)
        {
            try
            {
                const string pattern = @"^[\-\+\/\sxX\d\(\)]*[\d\(\)\+]$";
                if (isPrimaryPhoneNumber)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(System.Web.HttpUtility.UrlDecode(phoneNumber1Field), pattern,
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10)))
                    {
                        return true;
                    }
                }
                else
                {
                    if (!isPrimaryPhoneNumber)
                    {
                        if (string.IsNullOrEmpty(phoneNumber2Field) || System.Text.RegularExpressions.Regex.IsMatch(System.Web.HttpUtility.UrlDecode(phoneNumber2Field), pattern))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception) { }

            return false;
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
#pragma warning restore 1591
