namespace Torritix.Services.PHome.Web.Model.PluginService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerHeaderType", Namespace="http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.WebCaseGenerationETorritix")]
    [System.SerializableAttribute()]
    public class CustomerHeaderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1Field;
        
        private string companyNameFieldField;
        
        private string countryCodeISOFieldField;
        
        private bool emailOptInFieldField;
        
        private Torritix.Services.PHome.Web.Model.PluginService.ContactType primaryContactFieldField;
        
        private bool reportingOptInFieldField;
        
        private Torritix.Services.PHome.Web.Model.PluginService.ContactType secondaryContactFieldField;
        
        private Torritix.Services.PHome.Web.Model.PluginService.AddressType shippingContactFieldField;

        public bool IsValid(out string validationErrorField, out string validationErrorMessage)
        {
            validationErrorMessage = string.Empty;
            validationErrorField = string.Empty;

            if (!IsValidCompanyName())
            {
                validationErrorField = "CompanyName";
                validationErrorMessage = Torritix.Services.PHome.Localization.UI.Profile.MSG_ENTER_VALID_CHARACTERS_COMPANY_NAME;
                return false;
            }
            else if (!primaryContactField.IsValid(out validationErrorMessage, true))
            {
                validationErrorField = "Primary";
                return false;
            }
            else if ((!string.IsNullOrEmpty(secondaryContactField.firstNameField)) && !secondaryContactField.IsValid(out validationErrorMessage, false))
            {
                validationErrorField = "Secondary";
                return false;
            }
            return true;
        }

        private bool IsValidCompanyName()
        {
            System.Text.RegularExpressions.Regex regexForInvalidChars = new System.Text.RegularExpressions.Regex(@"[^\p{L}\p{N}\x20-\x7E]");

            if (regexForInvalidChars.IsMatch(System.Web.HttpUtility.UrlDecode(companyNameField)))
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
        public string companyNameField {
            get {
                return this.companyNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.companyNameFieldField, value) != true)) {
                    this.companyNameFieldField = value;
                    this.RaisePropertyChanged("companyNameField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string countryCodeISOField {
            get {
                return this.countryCodeISOFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.countryCodeISOFieldField, value) != true)) {
                    this.countryCodeISOFieldField = value;
                    this.RaisePropertyChanged("countryCodeISOField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool emailOptInField {
            get {
                return this.emailOptInFieldField;
            }
            set {
                if ((this.emailOptInFieldField.Equals(value) != true)) {
                    this.emailOptInFieldField = value;
                    this.RaisePropertyChanged("emailOptInField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Torritix.Services.PHome.Web.Model.PluginService.ContactType primaryContactField {
            get {
                return this.primaryContactFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.primaryContactFieldField, value) != true)) {
                    this.primaryContactFieldField = value;
                    this.RaisePropertyChanged("primaryContactField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool reportingOptInField {
            get {
                return this.reportingOptInFieldField;
            }
            set {
                if ((this.reportingOptInFieldField.Equals(value) != true)) {
                    this.reportingOptInFieldField = value;
                    this.RaisePropertyChanged("reportingOptInField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Torritix.Services.PHome.Web.Model.PluginService.ContactType secondaryContactField {
            get {
                return this.secondaryContactFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.secondaryContactFieldField, value) != true)) {
                    this.secondaryContactFieldField = value;
                    this.RaisePropertyChanged("secondaryContactField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Torritix.Services.PHome.Web.Model.PluginService.AddressType shippingContactField {
            get {
                return this.shippingContactFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingContactFieldField, value) != true)) {
                    this.shippingContactFieldField = value;
                    this.RaisePropertyChanged("shippingContactField");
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
