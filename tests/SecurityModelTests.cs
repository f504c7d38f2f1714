using System.IO;
using System.Web;
using System.Web.SessionState;
using Torritix.Services.PHome.Web.Model.PluginService;
using Xunit;

// HttpContext.Current is set by one test, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torritix.Services.PHome.Web.Model.Tests
{
    public class SecurityModelTests
    {
        [Fact]
        public void GetUserType_ReturnsTheRoleAlreadyInTheSession()
        {
            // The model is built before HttpContext.Current is set (see README).
            var model = new SecurityModel();
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            var session = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            context.Session["UserType"] = UserType.PowerUser;
            HttpContext.Current = context;
            try
            {
                Assert.Equal(UserType.PowerUser, model.GetUserType());
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
