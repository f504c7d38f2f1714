/*
 * Checks the client-side validation that PluginProfileModel, DeviceModel and the data contracts
 * apply to proxy, SMTP, customer, diagnostic and system credential input. Each failing case builds
 * one invalid input and asserts the ValidationError status, the failing field name and the exact
 * Profile resource message. Each passing case asserts success with an empty message. The Customer
 * and Contact helpers give a fully valid baseline, so each row changes just one value.
 */
using System.Collections.Generic;
using Torritix.Services.PHome.Web.Model.PluginService;
using Xunit;
using UI = Torritix.Services.PHome.Localization.UI;

namespace Torritix.Services.PHome.Web.Model.Tests
{
    public class ProfileTests
    {
        [Theory]
        [InlineData("bad host!")]
        [InlineData("http://proxy.local")]
        public void UpdateProxySettings_RejectsAnInvalidServerAddressBeforeTheServiceCall(string serverAddress)
        {
            // Both rows fail with the server-address message, so a scheme-prefixed URL is rejected
            // just as a space or '!' is.
            var proxy = new Proxy { UseProxySettings = true, ServerAddress = serverAddress, PortNumber = "8080" };

            ProxyTestResult result = new PluginProfileModel().UpdateProxySettings(proxy, out string message);

            Assert.Equal(OperationStatus.ValidationError, result.OperationStatus);
            Assert.Equal(ProxyTestResultCode.InvalidProxySettings, result.ResultCode);
            Assert.Equal(UI.Profile.MSG_ENTER_VALID_CHARACTER_SERVER_ADDRESS, message);
        }

        /// <summary>
        /// Rows with authentication on: a bad character before the backslash gives the domain
        /// message, and one after it gives the user-name message. Without authentication the user
        /// name is ignored. Port 65535 passes and 65536 fails. With proxy use off nothing is
        /// checked, not even the port "x".
        /// </summary>
        [Theory]
        [InlineData(true, true, "DÖM\\admin", "8080", "MSG_ENTER_VALID_CHARACTER_DOMAIN")]
        [InlineData(true, true, "DOM\\ädmin", "8080", "MSG_ENTER_VALID_CHARACTER_USERNAME")]
        [InlineData(true, false, "DOM\\ädmin", "8080", null)]
        [InlineData(true, false, null, "65536", "MSG_ENTER_VALID_PORT_NUMBER")]
        [InlineData(true, false, null, "65535", null)]
        [InlineData(false, true, "DOM\\ädmin", "x", null)]
        public void ProxyIsValid_AppliesTheAuthenticationAndPortRules(bool useProxy, bool useAuthentication, string userName, string port, string messageKey)
        {
            var proxy = new Proxy { UseProxySettings = useProxy, UseProxyAuthentication = useAuthentication, UserName = userName, ServerAddress = "proxy.local", PortNumber = port };

            Assert.Equal(messageKey == null, proxy.IsValid(out string message));
            // A null message key means the row must be valid and leave the message as an empty
            // string, not null.
            Assert.Equal(messageKey == null ? string.Empty : UI.Profile.ResourceManager.GetString(messageKey), message);
        }

        [Fact]
        public void ProxyIsValid_TakesPort80WhenNoneIsGiven()
        {
            // An empty port is not an error: IsValid writes "80" into PortNumber, so validation
            // changes the object.
            var proxy = new Proxy { UseProxySettings = true, ServerAddress = "proxy.local", PortNumber = "" };

            Assert.True(proxy.IsValid(out _));
            Assert.Equal("80", proxy.PortNumber);
        }

        [Fact]
        public void ProxyIsValid_TakesAMissingUserNameAndServerAddressAsEmpty()
        {
            // A null user name and a null address are treated as empty and accepted, even with
            // authentication on.
            var proxy = new Proxy { UseProxySettings = true, UseProxyAuthentication = true, PortNumber = "8080" };

            Assert.True(proxy.IsValid(out string message));
            Assert.Equal(string.Empty, message);
        }

        private static ContactType Contact()
        {
            // The apostrophe, dots, '+' and spaces must all pass, and an empty alternate number is
            // accepted.
            return new ContactType { firstNameField = "Ann", lastNameField = "O'Neil", emailAddressField = "ann.oneil@example.com", phoneNumber1Field = "+1 555 0100", phoneNumber2Field = "" };
        }

        private static CustomerHeaderType Customer()
        {
            return new CustomerHeaderType { companyNameField = "Example Ltd.", primaryContactField = Contact(), secondaryContactField = Contact() };
        }

        [Fact]
        public void UpdateCustomerInfo_ReportsAnInvalidCompanyName()
        {
            CustomerHeaderType customer = Customer();
            // A tab is the one changed character, and the field reported is "CompanyName".
            customer.companyNameField = "Example\tLtd";

            OperationStatus status = new PluginProfileModel().UpdateCustomerInfo(customer, out string message, out string field);

            Assert.Equal(OperationStatus.ValidationError, status);
            Assert.Equal("CompanyName", field);
            Assert.Equal(UI.Profile.MSG_ENTER_VALID_CHARACTERS_COMPANY_NAME, message);
        }

        [Theory]
        [InlineData(true, "first", "MSG_ENTER_VALID_CHARACTERS_PRIMARY_FIRST_NAME")]
        [InlineData(true, "last", "MSG_ENTER_VALID_CHARACTERS_PRIMARY_LAST_NAME")]
        [InlineData(true, "email", "MSG_ENTER_VALID_PRIMARY_EMAIL")]
        [InlineData(true, "long email", "MSG_ENTER_VALID_PRIMARY_EMAIL")]
        [InlineData(true, "phone", "MSG_ENTER_VALID_PRIMARY_PHONE_NUMBER")]
        [InlineData(true, "alternate", "MSG_ENTER_VALID_PRIMARY_ALT_PHONE_NUMBER")]
        [InlineData(false, "first", "MSG_ENTER_VALID_CHARACTERS_SECONDARY_FIRST_NAME")]
        [InlineData(false, "alternate", "MSG_ENTER_VALID_SECONDARY_ALT_PHONE_NUMBER")]
        public void UpdateCustomerInfo_ReportsTheContactAndRuleThatFail(bool primary, string part, string messageKey)
        {
            CustomerHeaderType customer = Customer();
            ContactType contact = primary ? customer.primaryContactField : customer.secondaryContactField;
            // Each case changes one value: a digit in a first name, '_' in a surname, an address
            // without '@', a 72-character address (60 plus 12), letters in the phone number, or
            // text in the alternate number.
            switch (part)
            {
                case "first": contact.firstNameField = "Ann2"; break;
                case "last": contact.lastNameField = "O_Neil"; break;
                case "email": contact.emailAddressField = "ann.example.com"; break;
                case "long email": contact.emailAddressField = new string('a', 60) + "@example.com"; break;
                case "phone": contact.phoneNumber1Field = "555-CALL"; break;
                case "alternate": contact.phoneNumber2Field = "ext 12"; break;
            }

            OperationStatus status = new PluginProfileModel().UpdateCustomerInfo(customer, out string message, out string field);

            Assert.Equal(OperationStatus.ValidationError, status);
            // The field names only the contact, "Primary" or "Secondary"; the message tells which
            // rule failed.
            Assert.Equal(primary ? "Primary" : "Secondary", field);
            Assert.Equal(UI.Profile.ResourceManager.GetString(messageKey), message);
        }

        [Fact]
        public void CustomerIsValid_SkipsASecondaryContactWithNoFirstName()
        {
            CustomerHeaderType customer = Customer();
            // With an empty first name the whole secondary contact is skipped, so its bad email is
            // never checked.
            customer.secondaryContactField = new ContactType { firstNameField = "", emailAddressField = "not an email" };

            Assert.True(customer.IsValid(out string field, out string message));
            Assert.Equal(string.Empty, field + message);
        }

        private static DiagnosticCredentials Windows(string userName)
        {
            return new DiagnosticCredentials { CredentialType = CredentialType.Windows, UserName = userName };
        }

        [Fact]
        public void UpdateCredentials_StopsAtTheFirstInvalidCredential()
        {
            // The null name and the valid name both pass. The third fails on the domain. The
            // fourth, which would give the user-name message, is never reached, as the returned
            // message shows.
            var credentials = new List<DiagnosticCredentials> { Windows(null), Windows("DOM\\admin"), Windows("DÖM\\admin"), Windows("DOM\\ädmin") };

            OperationStatus status = new PluginProfileModel().UpdateCredentials(credentials, out string message, out string field);

            Assert.Equal(OperationStatus.ValidationError, status);
            Assert.Equal("Windows", field);
            Assert.Equal(UI.Profile.MSG_ENTER_VALID_CHARACTER_DOMAIN, message);
        }

        [Fact]
        public void UpdateDeviceCredential_RejectsAnInvalidUserName()
        {
            // A name without a backslash is checked under the user-name rule.
            OperationStatus status = new DeviceModel().UpdateDeviceCredential(Windows("ädmin"), "SVC01", out string message, out string field);

            Assert.Equal(OperationStatus.ValidationError, status);
            Assert.Equal("Windows", field);
            Assert.Equal(UI.Profile.MSG_ENTER_VALID_CHARACTER_USERNAME, message);
        }

        /// <summary>
        /// With authentication off, every check is skipped. With it on, a bad part before the
        /// backslash gives the domain message and a name without one gives the user-name message.
        /// The Domain property is held to the server-address rule, and a port must be numeric and
        /// at most 65535. A null port, user name or domain passes.
        /// </summary>
        [Theory]
        [InlineData(false, "DÖM\\ädmin", "bad host!", "x", null)]
        [InlineData(true, "DÖM\\admin", "smtp.local", "25", "MSG_ENTER_VALID_CHARACTER_DOMAIN")]
        [InlineData(true, "ädmin", "smtp.local", "25", "MSG_ENTER_VALID_CHARACTER_USERNAME")]
        [InlineData(true, "DOM\\admin", "bad host!", "25", "MSG_ENTER_VALID_CHARACTER_SERVER_ADDRESS")]
        [InlineData(true, "DOM\\admin", "smtp.local", "x", "MSG_ENTER_VALID_PORT_NUMBER")]
        [InlineData(true, "DOM\\admin", "smtp.local", "65536", "MSG_ENTER_VALID_PORT_NUMBER")]
        [InlineData(true, "DOM\\admin", "smtp.local", null, null)]
        [InlineData(true, null, null, "25", null)]
        public void SmtpIsValid_AppliesTheAuthenticationRules(bool useAuthentication, string userName, string domain, string port, string messageKey)
        {
            var settings = new SmtpSettings { UseSmtpAuthentication = useAuthentication, UserName = userName, Domain = domain, Port = port };

            Assert.Equal(messageKey == null, settings.IsValid(out string message));
            Assert.Equal(messageKey == null ? string.Empty : UI.Profile.ResourceManager.GetString(messageKey), message);
        }

        [Theory]
        [InlineData("SRV01\\usér", "MSG_ENTER_VALID_CHARACTER_USERNAME")]
        [InlineData("SRV01%5Cus%C3%A9r", "MSG_ENTER_VALID_CHARACTER_USERNAME")]
        [InlineData("SRV01\\admin", null)]
        [InlineData(null, null)]
        public void SystemCredentialIsValid_ChecksTheDecodedUserName(string userName, string messageKey)
        {
            // The plain and the percent-escaped names both fail with the user-name message, and a
            // null name passes.
            var credential = new SystemCredential { UserName = userName };

            Assert.Equal(messageKey == null, credential.IsValid(out string message));
            Assert.Equal(messageKey == null ? string.Empty : UI.Profile.ResourceManager.GetString(messageKey), message);
        }
    }
}
