namespace Torritix.Services.PHome.Web.Model.PluginService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiagnosticCredentials", Namespace="http://schemas.datacontract.org/2004/07/PhoneHomeCapability.DataContracts")]
    [System.SerializableAttribute()]
    public class DiagnosticCredentials : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommunityStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CommunityStringModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Torritix.Services.PHome.Web.Model.PluginService.CredentialType CredentialTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CronStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableScheduledDiagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLogFrequencyModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PasswordModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PowerConnectEnablePasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PowerConnectEnablePasswordModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RemoveCustomCredentialsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowOverwriteConfirmationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        private string windowUserName = string.Empty; 

        private string windowDomainName = string.Empty;

        public bool IsValid(out string validationErrorMessage)
        {
            validationErrorMessage = string.Empty;

            if (CredentialTypeField.Equals(Torritix.Services.PHome.Web.Model.PluginService.CredentialType.Windows))
            {
                ExtractNames();
            }

            if (!IsValidDomainName())
            {
                validationErrorMessage = Torritix.Services.PHome.Localization.UI.Profile.MSG_ENTER_VALID_CHARACTER_DOMAIN;
                return false;
            }

            else if (!IsValidUserName())
            {
                validationErrorMessage = Torritix.Services.PHome.Localization.UI.Profile.MSG_ENTER_VALID_CHARACTER_USERNAME;
                return false;
            }

            return true;
        }

        private void ExtractNames()
        {
            string name = System.Web.HttpUtility.UrlDecode(UserName) ?? string.Empty;
            int indexOfBackSlash = name.IndexOf('\\');
            if (indexOfBackSlash == -1)
            {
                windowUserName = name;
                windowDomainName = ".";
            }
            else
            {
                windowDomainName = name.Substring(0, indexOfBackSlash);
                windowUserName = name.Substring(indexOfBackSlash + 1);
            }
        }

        private bool IsValidUserName()
        {
            System.Text.RegularExpressions.Regex regexForInvalidChars = new System.Text.RegularExpressions.Regex(@"[^ -~]");

            if (regexForInvalidChars.IsMatch(windowUserName))
            {
                return false;
            }
            return true;
        }

        private bool IsValidDomainName()
        {
            System.Text.RegularExpressions.Regex regexForInvalidChars = new System.Text.RegularExpressions.Regex(@"[^ -~]");

            if (regexForInvalidChars.IsMatch(windowDomainName))
            {
                return false;
            }
            return true;
        }
        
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
        public string CommunityString {
            get {
                return this.CommunityStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CommunityStringField, value) != true)) {
                    this.CommunityStringField = value;
                    this.RaisePropertyChanged("CommunityString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CommunityStringModified {
            get {
                return this.CommunityStringModifiedField;
            }
            set {
                if ((this.CommunityStringModifiedField.Equals(value) != true)) {
                    this.CommunityStringModifiedField = value;
                    this.RaisePropertyChanged("CommunityStringModified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Torritix.Services.PHome.Web.Model.PluginService.CredentialType CredentialType {
            get {
                return this.CredentialTypeField;
            }
            set {
                if ((this.CredentialTypeField.Equals(value) != true)) {
                    this.CredentialTypeField = value;
                    this.RaisePropertyChanged("CredentialType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CronString {
            get {
                return this.CronStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CronStringField, value) != true)) {
                    this.CronStringField = value;
                    this.RaisePropertyChanged("CronString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceType {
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
        public bool EnableScheduledDiags {
            get {
                return this.EnableScheduledDiagsField;
            }
            set {
                if ((this.EnableScheduledDiagsField.Equals(value) != true)) {
                    this.EnableScheduledDiagsField = value;
                    this.RaisePropertyChanged("EnableScheduledDiags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLogFrequencyModified {
            get {
                return this.IsLogFrequencyModifiedField;
            }
            set {
                if ((this.IsLogFrequencyModifiedField.Equals(value) != true)) {
                    this.IsLogFrequencyModifiedField = value;
                    this.RaisePropertyChanged("IsLogFrequencyModified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PasswordModified {
            get {
                return this.PasswordModifiedField;
            }
            set {
                if ((this.PasswordModifiedField.Equals(value) != true)) {
                    this.PasswordModifiedField = value;
                    this.RaisePropertyChanged("PasswordModified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerConnectEnablePassword {
            get {
                return this.PowerConnectEnablePasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PowerConnectEnablePasswordField, value) != true)) {
                    this.PowerConnectEnablePasswordField = value;
                    this.RaisePropertyChanged("PowerConnectEnablePassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PowerConnectEnablePasswordModified {
            get {
                return this.PowerConnectEnablePasswordModifiedField;
            }
            set {
                if ((this.PowerConnectEnablePasswordModifiedField.Equals(value) != true)) {
                    this.PowerConnectEnablePasswordModifiedField = value;
                    this.RaisePropertyChanged("PowerConnectEnablePasswordModified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RemoveCustomCredentials {
            get {
                return this.RemoveCustomCredentialsField;
            }
            set {
                if ((this.RemoveCustomCredentialsField.Equals(value) != true)) {
                    this.RemoveCustomCredentialsField = value;
                    this.RaisePropertyChanged("RemoveCustomCredentials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowOverwriteConfirmation {
            get {
                return this.ShowOverwriteConfirmationField;
            }
            set {
                if ((this.ShowOverwriteConfirmationField.Equals(value) != true)) {
                    this.ShowOverwriteConfirmationField = value;
                    this.RaisePropertyChanged("ShowOverwriteConfirmation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged1 != PropertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged1 != PropertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

}
