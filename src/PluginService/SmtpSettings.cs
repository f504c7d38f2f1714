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
    [DataContract(Name = "SmtpSettings", Namespace = "http://schemas.datacontract.org/2004/07/Torritix.Services.Ph.Ome.PhomePluginWCFService")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SmtpSettings : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string DomainField;

        [OptionalField]
        private string PasswordField;

        [OptionalField]
        private bool PasswordModifiedField;

        [OptionalField]
        private string PortField;

        [OptionalField]
        private bool RequireSSLField;

        [OptionalField]
        private bool UseSmtpAuthenticationField;

        [OptionalField]
        private string UserNameField;

        // The user and domain names are transient state extracted from the UserName.
        private string windowUserName = string.Empty;
        private string windowDomainName = string.Empty;

        public bool IsValid(out string validationErrorMessage)
        {
            validationErrorMessage = string.Empty;

            if (this.UseSmtpAuthentication)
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
                if (!IsValidServerAddress())
                {
                    validationErrorMessage = UI.Profile.MSG_ENTER_VALID_CHARACTER_SERVER_ADDRESS;
                    return false;
                }
                if (!IsValidPortNumber())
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
            return !regexForInvalidChars.IsMatch(windowUserName);
        }

        private bool IsValidDomainName()
        {
            Regex regexForInvalidChars = new Regex(@"[^\u0020-\u007E]");
            return !regexForInvalidChars.IsMatch(windowDomainName);
        }

        private bool IsValidServerAddress()
        {
            Regex regexForInvalidChars = new Regex(@"[^\-\p{L}\p{N}._]");
            string address = HttpUtility.UrlDecode(this.Domain) ?? string.Empty;
            return !regexForInvalidChars.IsMatch(address);
        }

        private bool IsValidPortNumber()
        {
            int portNumber = 0;
            if (this.Port != null && !Int32.TryParse(this.Port, out portNumber))
            {
                return false;
            }
            return (portNumber >= IPEndPoint.MinPort && portNumber <= IPEndPoint.MaxPort);
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public string Domain
        {
            get { return this.DomainField; }
            set
            {
                if (!object.ReferenceEquals(this.DomainField, value))
                {
                    this.DomainField = value;
                    this.RaisePropertyChanged("Domain");
                }
            }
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
        public string Port
        {
            get { return this.PortField; }
            set
            {
                if (!object.ReferenceEquals(this.PortField, value))
                {
                    this.PortField = value;
                    this.RaisePropertyChanged("Port");
                }
            }
        }

        [DataMember]
        public bool RequireSSL
        {
            get { return this.RequireSSLField; }
            set
            {
                if (!this.RequireSSLField.Equals(value))
                {
                    this.RequireSSLField = value;
                    this.RaisePropertyChanged("RequireSSL");
                }
            }
        }

        [DataMember]
        public bool UseSmtpAuthentication
        {
            get { return this.UseSmtpAuthenticationField; }
            set
            {
                if (!this.UseSmtpAuthenticationField.Equals(value))
                {
                    this.UseSmtpAuthenticationField = value;
                    this.RaisePropertyChanged("UseSmtpAuthentication");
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
