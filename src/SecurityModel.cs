/*
 * Decides what kind of user the current caller is, in two separate ways. The local check builds,
 * once per application domain, an upper-cased list for each configured local group, holding the
 * group itself and every user and nested group found under it through the WinNT directory
 * provider. It matches the request's logon groups against that list, then the thread's user name.
 * GetUserType instead asks the plugin service by the caller's SID when the service reports a
 * version, folds site admins and power users into AdminUser, and keeps the answer in session
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;
using System.Web;
using System.Web.Configuration;
using Torritix.Services.PHome.Web.Model.PluginService;
using System.Threading;
using System.DirectoryServices;
using System.Collections.Specialized;

namespace Torritix.Services.PHome.Web.Model
{
    public class SecurityModel : BaseModel
    {
        /// <summary>
        /// Marks list entries that are user accounts, so IsInUserList matches a user name without
        /// also matching a group of the same name.
        /// </summary>
        const string USER_FLAG = "#USER#";

        /// <summary>
        /// Each list is shared by all requests, filled on first use and never rebuilt, so later
        /// membership changes are seen only in a new application domain.
        /// </summary>
        private static StringCollection AdminUserCollection = null;
        private static StringCollection NormalUserCollection = null;
        private static StringCollection PowerUserCollection = null;

        /// <summary>
        /// Checks in admin, power, normal order and returns the configured group name of the first
        /// match, or an empty string when none matches.
        /// </summary>
        static string GetCurrentUserType()
        {
            if (IsAdminUser())
                return WebConfigurationManager.AppSettings["DISAdminGroup"];
            else if (IsPowerUser())
                return WebConfigurationManager.AppSettings["DISPowerUserGroup"];
            else if (IsNormalUser())
                return WebConfigurationManager.AppSettings["DISUserGroup"];

            return string.Empty;
        }

        #region Private Methods

        private static bool IsAdminUser()
        {
            // The group itself is stored as MACHINE\GROUP, the form a local group's translated
            // NTAccount name takes, before its members are added.
            if (AdminUserCollection == null)
            {
                string adminUserGroup = WebConfigurationManager.AppSettings["DISAdminGroup"];

                AdminUserCollection = new StringCollection();

                AdminUserCollection.Add(string.Format("{0}\\{1}", Environment.MachineName, adminUserGroup.ToUpper()));

                GetAuthenticatedUsers(adminUserGroup, UserType.AdminUser);
            }

            return IsInAllowableGroup(AdminUserCollection);

        }

        private static bool IsInAllowableGroup(StringCollection allowableCollection)
        {

            try
            {
                // Each logon group SID is translated to a DOMAIN\NAME string and upper-cased,
                // because StringCollection.Contains compares case-sensitively and every stored
                // entry is upper-case.
                IdentityReference group = HttpContext.Current.Request.LogonUserIdentity.Groups.Where(
                    grp =>
                    {
                        string CurrentGroup = grp.Translate(typeof(NTAccount)).ToString().ToUpper();

                        if (allowableCollection.Contains(CurrentGroup))
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                ).FirstOrDefault();

                // No group matched, so the caller's own account name is tried against the user
                // entries.
                if (group == null)
                {
                    return IsInUserList(allowableCollection);
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure, such as a missing HTTP context or a SID that cannot be translated,
                // counts as not in the group.
                return false;
            }
        }

        /// <summary>
        /// Reads the name from Thread.CurrentPrincipal rather than from the request's logon
        /// identity, and only entries ending in the user flag can match.
        /// </summary>
        private static bool IsInUserList(StringCollection allowableCollection)
        {
            try
            {
                for (int i = 0; i < allowableCollection.Count; i++)
                {
                    // Builds the upper-cased identity name plus the flag, for example
                    // "SRV01\USER1#USER#", and matches it with the end of each entry from a
                    // backslash on, as a member's path may start with its workgroup or domain.
                    if (("\\" + allowableCollection[i]).EndsWith(string.Format("\\{0}{1}", System.Threading.Thread.CurrentPrincipal.Identity.Name.ToUpper(), USER_FLAG), StringComparison.Ordinal))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        private static bool IsNormalUser()
        {
            if (NormalUserCollection == null)
            {
                string normalUserGroup = WebConfigurationManager.AppSettings["DISUserGroup"];
                NormalUserCollection = new StringCollection();
                NormalUserCollection.Add(string.Format("{0}\\{1}", Environment.MachineName, normalUserGroup.ToUpper()));

                GetAuthenticatedUsers(normalUserGroup, UserType.NormalUser);
            }

            return IsInAllowableGroup(NormalUserCollection);

        }

        private static bool IsPowerUser()
        {
            if (PowerUserCollection == null)
            {
                string powerUserGroup = WebConfigurationManager.AppSettings["DISPowerUserGroup"];
                PowerUserCollection = new StringCollection();
                PowerUserCollection.Add(string.Format("{0}\\{1}", Environment.MachineName, powerUserGroup.ToUpper()));
                GetAuthenticatedUsers(powerUserGroup, UserType.PowerUser);
            }

            return IsInAllowableGroup(PowerUserCollection);

        }

        /// <summary>
        /// Walks a local group's members through the WinNT provider and appends them to the list
        /// chosen by userType, recursing into member groups.
        /// </summary>
        private static void GetAuthenticatedUsers(string groupName, UserType userType)
        {
            // Any exception stops the walk silently and keeps the entries already added, so
            // callers then check against a partial list.
            try
            {
                using (DirectoryEntry machineEntry = new DirectoryEntry("WinNT://" + Environment.MachineName))
                {
                    using (DirectoryEntry group = machineEntry.Children.Find(groupName, "group"))
                    {
                        // Invoking members returns an enumerable of native member objects; each is
                        // wrapped below in its own DirectoryEntry and disposed after use.
                        object members = group.Invoke("members", null);

                        foreach (object member in (System.Collections.IEnumerable)members)
                        {
                            using (DirectoryEntry memberEntry = new DirectoryEntry(member))
                            {
                                if (memberEntry != null)
                                {
                                    // Only users and groups are kept; other member kinds are
                                    // skipped.
                                    if (memberEntry.SchemaClassName.ToUpper().Equals("GROUP") || memberEntry.SchemaClassName.ToUpper().Equals("USER"))
                                    {
                                        string userFlag = string.Empty;

                                        if (memberEntry.SchemaClassName.ToUpper().Equals("USER"))
                                        {
                                            userFlag = USER_FLAG;
                                        }

                                        switch (userType)
                                        {
                                            case UserType.AdminUser:
                                                AdminUserCollection.Add(string.Format("{0}{1}", memberEntry.Path.ToUpper().Replace("WINNT://", "").Replace("/", "\\"), userFlag));
                                                break;
                                            case UserType.NormalUser:
                                                NormalUserCollection.Add(string.Format("{0}{1}", memberEntry.Path.ToUpper().Replace("WINNT://", "").Replace("/", "\\"), userFlag));
                                                break;
                                            case UserType.PowerUser:
                                                PowerUserCollection.Add(string.Format("{0}{1}", memberEntry.Path.ToUpper().Replace("WINNT://", "").Replace("/", "\\"), userFlag));
                                                break;
                                        }

                                        if (memberEntry.SchemaClassName.ToUpper().Equals("GROUP"))
                                        {
                                            // A nested group is looked up again by its bare name
                                            // under the local machine, and its members land in the
                                            // same list.
                                            GetAuthenticatedUsers(memberEntry.Name, userType);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private static string GetCurrentUserName()
        {
            string[] nameParts = System.Threading.Thread.CurrentPrincipal.Identity.Name.Split('\\');

            if (nameParts.Length > 0)
            {
                return nameParts[nameParts.Length - 1];
            }

            return string.Empty;
        }

        #endregion

        #region Public Methods

        private string GetUserSID
        {
            get
            {
                // Yields the caller's SID string when the principal carries a WindowsIdentity;
                // otherwise the null-conditional chain gives null, which Convert.ToString turns
                // into an empty string.
                return System.Convert.ToString((System.Threading.Thread.CurrentPrincipal?.Identity as WindowsIdentity)?.User);
            }
        }

        public UserType GetUserType()
        {
            UserType userType = UserType.NormalUser;

            // The result is cached in session state, so the service is asked at most once per
            // session unless the entry is cleared.
            if (HttpContext.Current.Session["UserType"] == null)
            {
                
                string version=string.Empty;

                try
                {
                    version = ServiceClient.GetOMEVersionNumber();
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

                // An empty version reply skips the user type query, and NormalUser is cached for
                // the session.
                if (!string.IsNullOrEmpty(version))
                {
                    try
                    {
                        userType = ServiceClient.GetUserType(GetUserSID);
                        // Site admins and power users both become AdminUser, so callers of this
                        // method never see those two values.
                        if (userType == UserType.OMESiteAdminUser || userType==UserType.PowerUser)
                        {
                            userType = UserType.AdminUser;
                        }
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
                }

                HttpContext.Current.Session["UserType"] = userType;
            }
            else
            {
                userType = (UserType)HttpContext.Current.Session["UserType"];
            }

            return userType;
        }

        #endregion

    }
}
