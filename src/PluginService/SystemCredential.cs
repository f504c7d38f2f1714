using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web;
using UI = Torritix.Services.PHome.Localization.UI;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    [Serializable]
    [DataContract(Name = "SystemCredential", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SystemCredential : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string PasswordField;

        [OptionalField]
        private bool PasswordModifiedField;

        [OptionalField]
        private string UserNameField;

        private string windowUserName = string.Empty;

        public bool IsValid(out string validationErrorMessage)
        {
            validationErrorMessage = string.Empty;
            windowUserName = HttpUtility.UrlDecode(UserName) ?? string.Empty;

            if (!IsValidUserName())
            {
                validationErrorMessage = UI.Profile.MSG_ENTER_VALID_CHARACTER_USERNAME;
                return false;
            }
            return true;
        }

        private bool IsValidUserName()
        {
            Regex regexForInvalidChars = new Regex(@"[^\u0020-\u007E]");
            return !regexForInvalidChars.IsMatch(windowUserName);
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Password
        {
            get { return this.PasswordField; }
            set
            {
                if (!object.ReferenceEquals(this.PasswordField, value))
                {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }

        [DataMember]
        public bool PasswordModified
        {
            get { return this.PasswordModifiedField; }
            set
            {
                if (!this.PasswordModifiedField.Equals(value))
                {
                    this.PasswordModifiedField = value;
                    this.RaisePropertyChanged("PasswordModified");
                }
            }
        }

        [DataMember]
        public string UserName
        {
            get { return this.UserNameField; }
            set
            {
                if (!object.ReferenceEquals(this.UserNameField, value))
                {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
}
