/*
 * Wraps a plugin service client in properties and methods for the web layer. Each getter or update
 * method makes one call on ServiceClient, which comes from BaseModel. On success it closes the
 * channel, and in a finally block it aborts the channel whether the call returned or threw.
 * Exceptions from the service are rethrown to the caller rather than turned into status codes. The
 * update methods for credentials, proxy and customer data first run local IsValid checks and
 * return a ValidationError result without calling the service when a check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Torritix.Services.PHome.Common;
using Torritix.Services.PHome.Localization;
using Torritix.Services.PHome.Web.Model.PluginService;

namespace Torritix.Services.PHome.Web.Model
{
    /// <summary>
    /// Every property getter here makes a remote call on each read, so reading CustomerInfo twice
    /// makes two service round trips; keep the value in a local if it is needed more than once.
    /// </summary>
    public class PluginProfileModel : BaseModel
    {
        /// <summary>
        ///     Gets the Customer Info
        /// </summary>
        /// <returns>Customer</returns>
        public CustomerHeaderType CustomerInfo
        {
            get
            {
                CustomerHeaderType custInfo = null;
                try
                {
                    // Close runs only when GetCustomerInfo returned; if the call throws, control
                    // goes to the catch, and the finally block still calls Abort on the channel.
                    custInfo = ServiceClient.GetCustomerInfo();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }
                // This is reached only after a successful call, so the caller gets null only if
                // the service itself returned null.
                return custInfo;
            }
        }

        /// <summary>
        ///     Gets the PluginPreferences
        /// </summary>
        public Preferences PluginPreferences
        {
            get
            {
                Preferences preferences = null;
                try
                {
                    // Same call, close, abort sequence as CustomerInfo; the preferences object
                    // comes straight from the service without local checks.
                    preferences = ServiceClient.GetPluginPreferences();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }
                return preferences;
            }
        }

        /// <summary>
        ///     Gets the credentials
        /// </summary>
        public List<DiagnosticCredentials> Credentials
        {
            get
            {
                List<DiagnosticCredentials> crds = null;
                try
                {
                    // ToList copies the array returned by GetCredentials into a new list; if the
                    // service returned null, ToList throws ArgumentNullException, which the catch
                    // rethrows.
                    crds = ServiceClient.GetCredentials().ToList();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }
                return crds;
            }
        }

        /// <summary>
        ///     Update Credentials
        /// </summary>
        /// <param name="credentials">Credentils to be update</param>
        /// <returns>Operationstatus code</returns>
        public OperationStatus UpdateCredentials(List<DiagnosticCredentials> credentials,
                                                 out string validationErrorMessage, out string validationErrorField)
        {
            // validationErrorField stays empty unless a credential fails. validationErrorMessage
            // is overwritten by every IsValid call, so after the loop it holds whatever the last
            // checked credential wrote.
            validationErrorField = "";
            validationErrorMessage = "";

            // Validation stops at the first invalid entry: for a list A, B, C where B fails, C is
            // never checked, the field gets B's CredentialType name and no service call is made.
            // An empty list passes straight through as an empty array, and a null list throws from
            // the foreach.
            foreach (DiagnosticCredentials crd in credentials)
            {
                if (crd.IsValid(out validationErrorMessage) != true)
                {
                    validationErrorField = crd.CredentialType.ToString();
                    return OperationStatus.ValidationError;
                }
            }

            // Unknown is never returned: either the service assigns statusCode or an exception
            // leaves the method.
            OperationStatus statusCode = OperationStatus.Unknown;

            try
            {
                // ToArray copies the list as it stands after validation, so the array sent is
                // exactly the set of entries that passed the checks above.
                statusCode = ServiceClient.UpdateCredentials(credentials.ToArray());
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return statusCode;
        }

        /// <summary>
        ///     System Credential
        /// </summary>
        public SystemCredential SystemCreds
        {
            get
            {
                SystemCredential sysCreds = null;
                try
                {
                    // System credentials are fetched on each read of SystemCreds, with the same
                    // close and abort handling as the other getters.
                    sysCreds = ServiceClient.GetSystemCredentials();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }

                return sysCreds;
            }
        }

        /// <summary>
        ///     Update System Credential
        /// </summary>
        /// <param name="creds">System Credentials</param>
        /// <param name="triggerGetInventory">true, if System Update triggers inventory</param>
        /// <returns>Test result of the saved credentials</returns>
        public SystemCredentialTestResult UpdateSystemCredentials(SystemCredential creds, bool triggerGetInventory)
        {
            // This placeholder is replaced by whatever UpdateSystemCredential returns; since the
            // catch rethrows, a failed call never returns the placeholder.
            var result = new SystemCredentialTestResult
                             {
                                 Message = string.Empty,
                                 OperationStatus = OperationStatus.Unknown,
                                 ResultCode = RestErrorCode.UnknownError
                             };

            try
            {
                // triggerGetInventory is passed through unchanged; whether an inventory run
                // happens is decided by the service, not here.
                result = ServiceClient.UpdateSystemCredential(creds, triggerGetInventory);
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return result;
        }

        /// <summary>
        ///     Get SMTP Settings
        /// </summary>
        /// <returns>StmpSettings</returns>
        public SmtpSettings SmtpSettings
        {
            get
            {
                SmtpSettings settings = null;
                try
                {
                    // Each read of SmtpSettings calls GetSmtpSettings again; a null from the
                    // service is returned as is.
                    settings = ServiceClient.GetSmtpSettings();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }

                return settings;
            }
        }

        /// <summary>
        ///     Update Smtp Settings
        /// </summary>
        /// <param name="settings">Smtp Settings</param>
        /// <returns>SmtpTestResult</returns>
        public SmtpTestResult UpdateSmtpSettings(SmtpSettings settings)
        {
            // The Failed and SmtpConnectFailure defaults are overwritten by the service result on
            // success and never reach the caller when the call throws.
            SmtpTestResult status = new SmtpTestResult
                                        {
                                            Message = string.Empty,
                                            OperationStatus = OperationStatus.Failed,
                                            ResultCode = SmtpTestResultCode.SmtpConnectFailure
                                        };

            try
            {
                // The settings go to the service without local validation, unlike credentials,
                // proxy and customer info.
                status = ServiceClient.UpdateSmtpSettings(settings);
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return status;
        }

        /// <summary>
        ///     Performs Connectivity test
        /// </summary>
        /// <returns>Success if connected, Failed otherwise</returns>
        public OperationStatus DoConnectivityTest()
        {
            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // CheckConnectivity's boolean maps true to Success and false to Failed; Unknown
                // cannot come back, because a failed call throws instead.
                status = ServiceClient.CheckConnectivity() ? OperationStatus.Success : OperationStatus.Failed;
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return status;
        }

        /// <summary>
        ///     Performs Internet connectivity test
        /// </summary>
        /// <returns>Success if connected, Failed otherwise</returns>
        public OperationStatus DoOnlyInternetTest()
        {
            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // Same mapping as DoConnectivityTest, but calls CheckOnlyInternetConnectivity on
                // the service.
                status = ServiceClient.CheckOnlyInternetConnectivity() ? OperationStatus.Success : OperationStatus.Failed;
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return status;
        }

        /// <summary>
        ///     Gets the Proxy Settings
        /// </summary>
        public Proxy ProxySettings
        {
            get
            {
                Proxy proxySettings = null;
                try
                {
                    // Proxy settings are read fresh from the service on each access to
                    // ProxySettings.
                    proxySettings = ServiceClient.GetProxySettings();
                    ((IClientChannel)ServiceClient).Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ((IClientChannel)ServiceClient).Abort();
                }

                return proxySettings;
            }
        }

        /// <summary>
        ///     Update Proxy Settings
        /// </summary>
        /// <param name="proxy">Proxy info</param>
        /// <returns>Proxy test result</returns>
        public ProxyTestResult UpdateProxySettings(Proxy proxy, out string validationErrorMessage)
        {
            validationErrorMessage = "";

            // Local validation runs before any service call. On failure the caller gets a locally
            // built result with a fixed summary message, while validationErrorMessage carries the
            // detail from IsValid. A null proxy throws here.
            if (proxy.IsValid(out validationErrorMessage) != true)
            {
                return new ProxyTestResult
                           {
                               ResultCode = ProxyTestResultCode.InvalidProxySettings,
                               Message = "Some Validations failed in Proxy Settings",
                               OperationStatus = OperationStatus.ValidationError
                           };
            }
            // This null survives only if UpdateProxySettings itself returns null; a thrown
            // exception leaves the method before the return.
            ProxyTestResult result = null;
            try
            {
                result = ServiceClient.UpdateProxySettings(proxy);
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            return result;
        }

        /// <summary>
        ///     Update the email language
        /// </summary>
        /// <param name="languageCode">Language code</param>
        /// <returns>Operationstatus code</returns>
        public OperationStatus UpdatePreferEmailLanguage(string languageCode)
        {
            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // languageCode is passed as is, with no local check, so null or empty strings
                // reach the service unchanged.
                status = ServiceClient.UpdatePreferEmailLanguage(languageCode);
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return status;
        }

        /// <summary>
        ///     Update Prefernces
        /// </summary>
        /// <param name="preference">Preferences</param>
        /// <returns>Operationstatus code</returns>
        public OperationStatus UpdatePreferences(Preferences preference)
        {
            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // Preferences are sent without local validation; any rejection comes back from the
                // service as the returned status.
                status = ServiceClient.UpdatePluginPreferences(preference);
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return status;
        }

        /// <summary>
        ///     Update Customer Info
        /// </summary>
        /// <param name="customerInfo">Customer</param>
        /// <returns>Operationstatus code</returns>
        public OperationStatus UpdateCustomerInfo(CustomerHeaderType customerInfo, out string validationErrorMessage,
                                                  out string validationErrorField)
        {
            validationErrorField = "";
            validationErrorMessage = "";

            // Here IsValid fills both outputs itself, so on failure the field name comes from the
            // customer object, not from a credential type as in UpdateCredentials.
            if (customerInfo.IsValid(out validationErrorField, out validationErrorMessage) != true)
            {
                return OperationStatus.ValidationError;
            }

            OperationStatus status = OperationStatus.Unknown;
            try
            {
                // Reached only when validation passed; validationErrorField and
                // validationErrorMessage then keep whatever IsValid wrote into them.
                status = ServiceClient.UpdateCustomerInfo(customerInfo);
                ((IClientChannel)ServiceClient).Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }
            return status;
        }

        /// <summary>
        ///     Checks whether the plugin is a fresh installation
        /// </summary>
        /// <returns>True if fresh installation, else false</returns>
        public bool IsFreshInstallation()
        {
            // The false default is never returned on its own: result either comes from
            // IsFreshInstall or the exception reaches the caller.
            bool result = false;
            try
            {
                result = ServiceClient.IsFreshInstall();
                ((IClientChannel)ServiceClient).Close();
            }
            catch
            {
                // The bare throw rethrows the caught exception with its stack trace, and the
                // finally block still runs Abort first.
                throw;
            }
            finally
            {
                ((IClientChannel)ServiceClient).Abort();
            }

            // True means the service reported a fresh install; false is exactly what the service
            // reported.
            return result;
        }
    }
}
