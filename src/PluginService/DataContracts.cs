/*
 * Defines data-contract classes that WCF fills from the plugin service's replies. DeviceList
 * carries a page of devices plus the overall count. The other four are shells that keep whatever
 * members the service sends in ExtensionData. Each contract name and namespace must match the
 * service's, or the DataContractSerializer cannot map incoming elements onto these types.
 * DeviceList also raises PropertyChanged when a setter stores a new value, so bound views refresh.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    /// <summary>
    /// One page of devices and the count of all of them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DeviceList", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class DeviceList : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps the extension data out of [Serializable] binary formatting.
        /// DataContractSerializer stores unknown incoming elements here through
        /// IExtensibleDataObject and writes them back when the object is sent again.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets binary deserialization of a payload that lacks this field succeed,
        /// leaving it null.
        /// </summary>
        [OptionalField]
        private Device[] DevicesField;

        /// <summary>
        /// If the element is missing on the wire, the count stays 0.
        /// </summary>
        [OptionalField]
        private int TotalRecordsField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public Device[] Devices
        {
            get { return this.DevicesField; }
            set
            {
                // Compares by reference, so assigning a different array with the same items still
                // raises Devices. Assigning the same instance raises nothing.
                if (!object.ReferenceEquals(this.DevicesField, value))
                {
                    this.DevicesField = value;
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        [DataMember]
        public int TotalRecords
        {
            get { return this.TotalRecordsField; }
            set
            {
                // Value comparison: setting the count it already holds raises no event.
                if (!this.TotalRecordsField.Equals(value))
                {
                    this.TotalRecordsField = value;
                    this.RaisePropertyChanged("TotalRecords");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copies the handler to a local so that a subscriber removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A device type the plugin supports; this library reads none of its members.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DeviceType", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class DeviceType : IExtensibleDataObject
    {
        /// <summary>
        /// Like the other shells, this class holds only extension data, which carries every member
        /// the service sends for this type, since it declares no DataMember.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }

    /// <summary>
    /// A device group; this library reads none of its members.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GroupInformation", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class GroupInformation : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }

    /// <summary>
    /// The plugin's preferences; this library reads none of its members.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Preferences", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class Preferences : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }

    /// <summary>
    /// What the console shows of the cloud connection; this library reads none of its members.
    /// </summary>
    [Serializable]
    [DataContract(Name = "CloudUIEntity", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    public class CloudUIEntity : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
}
