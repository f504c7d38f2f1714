/*
 * Checks the display helpers on CaseOverview, ConnectivityResult and PreFetchStatus. Each enum
 * value or test name must resolve to the string in its matching localization resource, unknown
 * values must fall back as the tests expect, and the completion percentage must round and handle
 * zero. Expected strings come from the same ResourceManager the code uses, so most tests fix the
 * key mapping rather than the translated text. One test checks the English text directly.
 */
using Torritix.Services.PHome.Web.Model.PluginService;
using Xunit;
using Types = Torritix.Services.PHome.Localization.Types;
using UI = Torritix.Services.PHome.Localization.UI;

namespace Torritix.Services.PHome.Web.Model.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void CaseStatusValue_ReadsTheEnglishNameFromTheResources()
        {
            // Expects the English resource text, so it passes only when the resources resolve to
            // English under the culture the tests run in.
            Assert.Equal("Customer deferred", new CaseOverview { CaseStatus = CaseStatus.CustomerDeferred }.CaseStatusValue);
        }

        [Theory]
        [InlineData(CaseStatus.CustomerDeferred, "CUSTOMER_DEFERRED")]
        [InlineData(CaseStatus.InProgress, "IN_PROGRESS")]
        [InlineData(CaseStatus.Open, "OPEN")]
        [InlineData(CaseStatus.Submitted, "SUBMITTED")]
        [InlineData(CaseStatus.NoCase, "NO_CASE")]
        [InlineData(CaseStatus.ReOpen, "REOPEN")]
        public void GetLocalizedCaseStatus_GivesEachStatusItsName(CaseStatus status, string key)
        {
            // Each row pairs a status with its resource key, so a wrong key mapping or a missing
            // resource entry fails that row.
            Assert.Equal(Types.CaseStatus.ResourceManager.GetString(key), CaseOverview.GetLocalizedCaseStatus(status));
        }

        [Theory]
        [InlineData(EntitlementType.BasicSupport, "BASIC_SUPPORT", false)]
        [InlineData(EntitlementType.ExpiredWarranty, "EXPIRED_WARRANTY", true)]
        [InlineData(EntitlementType.InvalidServiceTag, "INVALID_SERVICE_TAG", true)]
        [InlineData(EntitlementType.NoWarranty, "NO_WARRANTY", true)]
        [InlineData(EntitlementType.ProSupport, "PRO_SUPPORT", false)]
        [InlineData(EntitlementType.Unknown, "UNKNOWN", true)]
        public void EntitlementInfoValue_GivesEachTypeItsNameAndTooltip(EntitlementType type, string key, bool hasTooltip)
        {
            EntitlementInfo info = new CaseOverview { Entitlement = type }.EntitlementInfoValue;

            Assert.Equal(Types.EntitlementTypes.ResourceManager.GetString(key), info.EntitlementName);
            // The BasicSupport and ProSupport rows expect an empty tooltip. The other four expect
            // the EntitlementTooltip text under the same key as the name.
            Assert.Equal(hasTooltip ? Types.EntitlementTooltip.ResourceManager.GetString(key) : string.Empty, info.EntitlementTooltip);
            Assert.Equal(info.EntitlementName, CaseOverview.GetLocalizedEntitlementType(type));
        }

        [Fact]
        public void CaseOverview_FallsBackToTheEnumNameOutsideTheSwitch()
        {
            // 99 names no member, so ToString gives "99". Both methods and EntitlementName fall
            // back to that text, and the tooltip is empty.
            EntitlementInfo info = CaseOverview.GetLocalizedEntitlementInfo((EntitlementType)99);

            Assert.Equal("99", CaseOverview.GetLocalizedCaseStatus((CaseStatus)99));
            Assert.Equal("99", CaseOverview.GetLocalizedEntitlementType((EntitlementType)99));
            Assert.Equal("99", info.EntitlementName);
            Assert.Equal(string.Empty, info.EntitlementTooltip);
        }

        [Theory]
        [InlineData("Internet")]
        [InlineData("FTP_Server")]
        [InlineData("Local_SMTP_Server")]
        [InlineData("OpenManage_Essentials_Service")]
        [InlineData("SupportAssist_Server")]
        [InlineData("Upload_Server")]
        public void LocalizedConnectivityTestName_GivesEachTestItsName(string testName)
        {
            Assert.Equal(UI.NetworkValidationTestNames.ResourceManager.GetString(testName), new ConnectivityResult { ConnectivityTestName = testName }.LocalizedConnectivityTestName);
        }

        [Fact]
        public void LocalizedConnectivityTestName_IsEmptyForAnUnknownTest()
        {
            // "Ping" is not a NetworkValidationType name, and the result is an empty string rather
            // than the raw name.
            Assert.Equal(string.Empty, new ConnectivityResult { ConnectivityTestName = "Ping" }.LocalizedConnectivityTestName);
        }

        [Theory]
        [InlineData(2, 3, 67)]
        [InlineData(5, 0, 0)]
        public void PercentageCompleted_IsRoundedAndZeroWithoutAssets(int queried, int total, int expected)
        {
            // 2 of 3 is 66.67 percent, which rounds to 67. With 0 total assets the value is 0
            // instead of a division by zero.
            Assert.Equal(expected, new PreFetchStatus { QueriedAssets = queried, TotalAssets = total }.PercentageCompleted);
        }
    }
}
