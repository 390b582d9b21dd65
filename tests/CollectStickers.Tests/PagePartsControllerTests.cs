/*
 * Tests the main menu's view flags with a fake HTTP context that carries only a user, so no
 * database or real request is needed.
 */
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CollectStickers.Controllers;
using Xunit;

namespace CollectStickers.Tests
{
    /// <summary>
    /// An HttpContextBase whose only content is the signed-in user.
    /// </summary>
    public class FakeHttpContext : HttpContextBase
    {
        private IPrincipal user;

        public FakeHttpContext(string userName)
        {
            // A null name becomes empty, giving an identity that is not authenticated.
            user = new GenericPrincipal(new GenericIdentity(userName ?? ""), new string[0]);
        }

        public override IPrincipal User
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Any other context member the controller reads throws NotImplementedException,
        /// HttpContextBase's default.
        /// </summary>
        public static void Attach(Controller controller, string userName)
        {
            controller.ControllerContext = new ControllerContext(new FakeHttpContext(userName), new RouteData(), controller);
        }
    }

    public class PagePartsControllerTests
    {
        /// <summary>
        /// ADMIN in upper case still counts as the admin, so the admin check the test expects
        /// ignores case.
        /// </summary>
        [Theory]
        [InlineData(null, false, false)]
        [InlineData("alice", true, false)]
        [InlineData("ADMIN", true, true)]
        public void MainMenuTellsAnonymousSignedInAndAdminApart(string userName, bool authenticated, bool isAdmin)
        {
            var controller = new PagePartsController();
            FakeHttpContext.Attach(controller, userName);

            var result = (ViewResult)controller.MainMenu();

            Assert.Equal(authenticated, result.ViewData["authenticated"]);
            Assert.Equal(isAdmin, result.ViewData["isAdmin"]);
        }
    }
}
