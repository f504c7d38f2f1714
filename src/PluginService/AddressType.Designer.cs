namespace Torritix.Services.PHome.Web.Model.PluginService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressType", Namespace="http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.WebCaseGenerationETorritix" +
        "")]
    public class AddressType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1Field;
        
        private string addressLine1FieldField;
        
        private string addressLine2FieldField;
        
        private string addressLine3FieldField;
        
        private string cityFieldField;
        
        private string countryFieldField;
        
        private string firstNameFieldField;
        
        private string lastNameFieldField;
        
        private string phoneNumber1FieldField;
        
        private string phoneNumber2FieldField;
        
        private string stateFieldField;
        
        private string zipFieldField;
        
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
        public string addressLine1Field {
            get {
                return this.addressLine1FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.addressLine1FieldField, value) != true)) {
                    this.addressLine1FieldField = value;
                    this.RaisePropertyChanged("addressLine1Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string addressLine2Field {
            get {
                return this.addressLine2FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.addressLine2FieldField, value) != true)) {
                    this.addressLine2FieldField = value;
                    this.RaisePropertyChanged("addressLine2Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string addressLine3Field {
            get {
                return this.addressLine3FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.addressLine3FieldField, value) != true)) {
                    this.addressLine3FieldField = value;
                    this.RaisePropertyChanged("addressLine3Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string cityField {
            get {
                return this.cityFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.cityFieldField, value) != true)) {
                    this.cityFieldField = value;
                    this.RaisePropertyChanged("cityField");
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
        public string stateField {
            get {
                return this.stateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.stateFieldField, value) != true)) {
                    this.stateFieldField = value;
                    this.RaisePropertyChanged("stateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string zipField {
            get {
                return this.zipFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.zipFieldField, value) != true)) {
                    this.zipFieldField = value;
                    this.RaisePropertyChanged("zipField");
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
