/*
 * Defines the four result contracts that the service returns from its save-and-test and group
 * operations. Each pairs an OperationStatus with a message, and three of them add a result code
 * from their own enum. The classes share one pattern: private backing fields marked OptionalField,
 * public DataMember properties whose setters raise PropertyChanged only when the stored value
 * changes, and an ExtensionData slot for elements beyond these members. A field the service leaves
 * out keeps its default: null for Message, Unknown for the status, and the first enum member for
 * the code. PluginProfileModel also builds these results itself for validation failures, as
 * ProfileTests show with ValidationError and InvalidProxySettings.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    /// <summary>
    /// Outcome of a device group change.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DeviceGroupTestResult", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class DeviceGroupTestResult : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The [Serializable] formatter skips this field. DataContractSerializer fills it through
        /// IExtensibleDataObject with any elements that have no matching DataMember.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        /// <summary>
        /// With OptionalField, binary deserialization of a payload without this field succeeds and
        /// leaves it null.
        /// </summary>
        [OptionalField]
        private string MessageField;

        /// <summary>
        /// If the element is missing on the wire, it keeps the default value 0, which is Unknown.
        /// </summary>
        [OptionalField]
        private OperationStatus OperationStatusField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Message
        {
            get { return this.MessageField; }
            set
            {
                // Reference comparison: assigning an equal but separate string instance still
                // raises Message. Assigning the same instance, or null over null, raises nothing.
                if (!object.ReferenceEquals(this.MessageField, value))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [DataMember]
        public OperationStatus OperationStatus
        {
            get { return this.OperationStatusField; }
            set
            {
                // Enum value comparison, so setting the current status again raises no event.
                if (!this.OperationStatusField.Equals(value))
                {
                    this.OperationStatusField = value;
                    this.RaisePropertyChanged("OperationStatus");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a concurrent unsubscribe from emptying the handler between the
            // null check and the invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Outcome of saving and testing the system credential.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SystemCredentialTestResult", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class SystemCredentialTestResult : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string MessageField;

        [OptionalField]
        private OperationStatus OperationStatusField;

        /// <summary>
        /// RestErrorCode has one member, so this reads UnknownError both when the service sets it
        /// and when it sends none.
        /// </summary>
        [OptionalField]
        private RestErrorCode ResultCodeField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Message
        {
            get { return this.MessageField; }
            set
            {
                // Same reference rule as DeviceGroupTestResult.Message: a new instance with equal
                // text still notifies.
                if (!object.ReferenceEquals(this.MessageField, value))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [DataMember]
        public OperationStatus OperationStatus
        {
            get { return this.OperationStatusField; }
            set
            {
                if (!this.OperationStatusField.Equals(value))
                {
                    this.OperationStatusField = value;
                    this.RaisePropertyChanged("OperationStatus");
                }
            }
        }

        [DataMember]
        public RestErrorCode ResultCode
        {
            get { return this.ResultCodeField; }
            set
            {
                if (!this.ResultCodeField.Equals(value))
                {
                    this.ResultCodeField = value;
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so only these setters and subclasses raise the event. The name passed must
        /// match the property for bindings to update.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Outcome of saving and testing the SMTP settings.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SmtpTestResult", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class SmtpTestResult : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string MessageField;

        [OptionalField]
        private OperationStatus OperationStatusField;

        /// <summary>
        /// SmtpConnectFailure is SmtpTestResultCode's single member and also its 0, so an unset
        /// code reads as that value.
        /// </summary>
        [OptionalField]
        private SmtpTestResultCode ResultCodeField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Message
        {
            get { return this.MessageField; }
            set
            {
                if (!object.ReferenceEquals(this.MessageField, value))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [DataMember]
        public OperationStatus OperationStatus
        {
            get { return this.OperationStatusField; }
            set
            {
                // Only a changed status reaches RaisePropertyChanged; an equal value returns
                // without notifying.
                if (!this.OperationStatusField.Equals(value))
                {
                    this.OperationStatusField = value;
                    this.RaisePropertyChanged("OperationStatus");
                }
            }
        }

        [DataMember]
        public SmtpTestResultCode ResultCode
        {
            get { return this.ResultCodeField; }
            set
            {
                if (!this.ResultCodeField.Equals(value))
                {
                    this.ResultCodeField = value;
                    // The literal must match the property name, or a listener that filters on it
                    // misses the change.
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Outcome of saving and testing the proxy settings.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ProxyTestResult", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class ProxyTestResult : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Extension data is never announced through PropertyChanged and is skipped by binary
        /// formatting.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string MessageField;

        [OptionalField]
        private OperationStatus OperationStatusField;

        /// <summary>
        /// In ProfileTests, UpdateProxySettings sets this to InvalidProxySettings together with
        /// ValidationError when the address fails validation.
        /// </summary>
        [OptionalField]
        private ProxyTestResultCode ResultCodeField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Message
        {
            get { return this.MessageField; }
            set
            {
                if (!object.ReferenceEquals(this.MessageField, value))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [DataMember]
        public OperationStatus OperationStatus
        {
            get { return this.OperationStatusField; }
            set
            {
                if (!this.OperationStatusField.Equals(value))
                {
                    this.OperationStatusField = value;
                    this.RaisePropertyChanged("OperationStatus");
                }
            }
        }

        [DataMember]
        public ProxyTestResultCode ResultCode
        {
            get { return this.ResultCodeField; }
            set
            {
                // Value comparison on the enum: on a fresh instance, which already holds
                // InvalidProxySettings, setting that value raises nothing, and repeated sets raise
                // ResultCode at most once.
                if (!this.ResultCodeField.Equals(value))
                {
                    this.ResultCodeField = value;
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied before the test, so the call uses the subscriber list as it
            // was at the check.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
