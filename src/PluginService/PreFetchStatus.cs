namespace Torritix.Services.PHome.Web.Model.PluginService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PreFetchStatus", Namespace="http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService" +
        "")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PreFetchStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public int PercentageCompleted
        {
            get
            {
                return (this.TotalAssets == 0) ? 0 : Convert.ToInt32((Convert.ToDouble(this.QueriedAssets) / this.TotalAssets) * 100);
            }
        }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPreFetchingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QueriedAssetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAssetsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public bool IsPreFetching {
            get {
                return this.IsPreFetchingField;
            }
            set {
                if ((this.IsPreFetchingField.Equals(value) != true)) {
                    this.IsPreFetchingField = value;
                    this.RaisePropertyChanged("IsPreFetching");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QueriedAssets {
            get {
                return this.QueriedAssetsField;
            }
            set {
                if ((this.QueriedAssetsField.Equals(value) != true)) {
                    this.QueriedAssetsField = value;
                    this.RaisePropertyChanged("QueriedAssets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAssets {
            get {
                return this.TotalAssetsField;
            }
            set {
                if ((this.TotalAssetsField.Equals(value) != true)) {
                    this.TotalAssetsField = value;
                    this.RaisePropertyChanged("TotalAssets");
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
