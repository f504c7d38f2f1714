using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web;
using UI = Torritix.Services.PHome.Localization.UI;

namespace Torritix.Services.PHome.Web.Model.PluginService
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DataContract(Name = "Proxy", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Proxy : IExtensibleDataObject, INotifyPropertyChanged
    {
        private const string DEFAULT_PORT_NUMBER = "80";

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string PasswordField;

        [OptionalField]
        private bool PasswordModifiedField;

        [OptionalField]
        private string PortNumberField;

        [OptionalField]
        private string ServerAddressField;

        [OptionalField]
        private bool UseProxyAuthenticationField;

        [OptionalField]
        private bool UseProxySettingsField;

        [OptionalField]
        private string UserNameField;

        // The user and domain names are transient state extracted from the UserName.
        private string windowUserName = string.Empty;
        private string windowDomainName = string.Empty;

        /// <summary>
        /// Validates the proxy setting data.
        /// </summary>
        /// <param name="validationErrorMessage">If validation fails, this contains the reason.</param>
        /// <returns>False if validation fails otherwise true.</returns>
        public bool IsValid(out string validationErrorMessage)
        {
            validationErrorMessage = string.Empty;

            if (this.UseProxySettings)
            {
                if (this.UseProxyAuthentication)
                {
                    ExtractNames();
                    if (!IsValidDomainName())
                    {
                        validationErrorMessage = UI.Profile.MSG_ENTER_VALID_CHARACTER_DOMAIN;
                        return false;
                    }
                    if (!IsValidUserName())
                    {
                        validationErrorMessage = UI.Profile.MSG_ENTER_VALID_CHARACTER_USERNAME;
                        return false;
                    }
                }
                if (!IsValidProxyServerAddress())
                {
                    validationErrorMessage = UI.Profile.MSG_ENTER_VALID_CHARACTER_SERVER_ADDRESS;
                    return false;
                }
                if (string.IsNullOrEmpty(this.PortNumber))
                {
                    this.PortNumber = DEFAULT_PORT_NUMBER;
                }
                else if (!IsValidPortNumber())
                {
                    validationErrorMessage = UI.Profile.MSG_ENTER_VALID_PORT_NUMBER;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Extracts the domain and username from the properties. 
        /// </summary>
        private void ExtractNames()
        {
            string name = HttpUtility.UrlDecode(this.UserName) ?? string.Empty;

            int index = name.IndexOf('\\');

            if (index == -1)
            {
                windowUserName = name;
                windowDomainName = ".";
            }
            else
            {
                windowDomainName = name.Substring(0, index);
                windowUserName = name.Substring(index + 1);
            }
        }

        private bool IsValidUserName()
        {
            Regex regexForInvalidChars = new Regex(@"[^\u0020-\u007E]");
            if (regexForInvalidChars.IsMatch(windowUserName))
            {
                return false;
            }
            return true;
        }

        private bool IsValidDomainName()
        {
            Regex regexForInvalidChars = new Regex(@"[^\u0020-\u007E]");
            if (regexForInvalidChars.IsMatch(windowDomainName))
            {
                return false;
            }
            return true;
        }

        private bool IsValidProxyServerAddress()
        {
            Regex regexForInvalidChars = new Regex(@"[^\-\p{L}\p{N}._]");
            string address = HttpUtility.UrlDecode(this.ServerAddress) ?? string.Empty;
            if (regexForInvalidChars.IsMatch(address))
            {
                return false;
            }

            return true;
        }

        private bool IsValidPortNumber()
        {
            int portNumber;
            if (Int32.TryParse(this.PortNumber, out portNumber) && (portNumber >= IPEndPoint.MinPort && portNumber <= IPEndPoint.MaxPort))
                return true;
            else
                return false;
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
        public string PortNumber
        {
            get { return this.PortNumberField; }
            set
            {
                if (!object.ReferenceEquals(this.PortNumberField, value))
                {
                    this.PortNumberField = value;
                    this.RaisePropertyChanged("PortNumber");
                }
            }
        }

        [DataMember]
        public string ServerAddress
        {
            get { return this.ServerAddressField; }
            set
            {
                if (!object.ReferenceEquals(this.ServerAddressField, value))
                {
                    this.ServerAddressField = value;
                    this.RaisePropertyChanged("ServerAddress");
                }
            }
        }

        [DataMember]
        public bool UseProxyAuthentication
        {
            get { return this.UseProxyAuthenticationField; }
            set
            {
                if (!this.UseProxyAuthenticationField.Equals(value))
                {
                    this.UseProxyAuthenticationField = value;
                    this.RaisePropertyChanged("UseProxyAuthentication");
                }
            }
        }

        [DataMember]
        public bool UseProxySettings
        {
            get { return this.UseProxySettingsField; }
            set
            {
                if (!this.UseProxySettingsField.Equals(value))
                {
                    this.UseProxySettingsField = value;
                    this.RaisePropertyChanged("UseProxySettings");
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
