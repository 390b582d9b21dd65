/*
 * Drives the account controller end to end against the real membership provider and forms
 * authentication, on a fresh database from the base class. Each Controller call replaces the
 * static HttpContext.Current. SignedInName reads the forms cookie from that context's response, so
 * it must run after the action under test and before the next Controller call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using CollectStickers.Controllers;
using CollectStickers.Models;
using Xunit;

namespace CollectStickers.Tests
{
    /// <summary>
    /// AccountController with its real services: forms authentication and the configured membership
    /// provider over a fresh database.
    /// </summary>
    public class AccountControllerTests : TestDatabase
    {
        /// <summary>
        /// Every call installs a new HttpContext.Current with an empty response writer, so cookies
        /// from an earlier call are gone. The controller's context wraps that same object, so
        /// whatever the action writes shows up through HttpContext.Current.
        /// </summary>
        private static AccountController Controller(string signedInUser)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // A null name becomes an empty one, and a GenericIdentity with an empty name is not
            // authenticated, which stands for nobody signed in.
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(signedInUser ?? ""), new string[0]);
            var controller = new AccountController();
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(HttpContext.Current), new RouteData(), controller);
            return controller;
        }

        /// <summary>
        /// Returns the name held in the forms ticket the last action wrote, or null when the
        /// cookie's value is empty, as after a sign-out.
        /// </summary>
        private static string SignedInName()
        {
            HttpCookie cookie = HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName];
            return String.IsNullOrEmpty(cookie.Value) ? null : FormsAuthentication.Decrypt(cookie.Value).Name;
        }

        private static void Register(string userName, string password)
        {
            Assert.IsType<RedirectToRouteResult>(Controller(null).Register(userName, userName + "@example.org", password, password));
        }

        [Fact]
        public void RegisterSignsInAndTheNewUserCanLogOnAgain()
        {
            Register("alice", "secret1");
            Assert.Equal("alice", SignedInName());

            // A fresh anonymous controller, so the name read afterwards comes from this log-on and
            // not from the registration.
            var result = Controller(null).LogOn("alice", "secret1", false, "/Account/ChangePassword");

            Assert.Equal("/Account/ChangePassword", Assert.IsType<RedirectResult>(result).Url);
            Assert.Equal("alice", SignedInName());
        }

        [Fact]
        public void RegisterWithATakenUserNameSaysSo()
        {
            Register("alice", "secret1");
            var controller = Controller(null);

            // Alice differs from the stored alice only in case, and the test expects it to count
            // as taken.
            Assert.IsType<ViewResult>(controller.Register("Alice", "other@example.org", "secret2", "secret2"));
            Assert.Contains("already exists", controller.ModelState["_FORM"].Errors.Single().ErrorMessage);
        }

        /// <summary>
        /// Each row names the model state key expected to hold the error: an empty user name, a
        /// five-character password, and a confirmation that differs.
        /// </summary>
        [Theory]
        [InlineData("", "secret1", "secret1", "username")]
        [InlineData("bob", "short", "short", "password")]
        [InlineData("bob", "secret1", "secret2", "_FORM")]
        public void RegisterGivesTheFormBackForAMissingNameAShortPasswordOrAMismatch(string userName, string password, string confirmPassword, string errorKey)
        {
            var controller = Controller(null);

            Assert.IsType<ViewResult>(controller.Register(userName, "bob@example.org", password, confirmPassword));
            Assert.NotEmpty(controller.ModelState[errorKey].Errors);
            // None of the rejected attempts may leave a user named bob behind.
            Assert.Null(Membership.GetUser("bob"));
        }

        [Fact]
        public void LogOnWithAWrongPasswordGivesTheFormBack()
        {
            Register("alice", "secret1");
            var controller = Controller(null);

            Assert.IsType<ViewResult>(controller.LogOn("alice", "wrong-password", false, null));
            Assert.False(controller.ModelState.IsValid);
            Assert.Null(SignedInName());
        }

        [Fact]
        public void ChangePasswordReplacesTheOldPasswordAndRejectsAWrongOrShortOne()
        {
            Register("alice", "secret1");

            // Both rejected changes must leave the first password working, which the next assert
            // checks.
            Assert.IsType<ViewResult>(Controller("alice").ChangePassword("wrong-password", "secret2", "secret2"));
            Assert.IsType<ViewResult>(Controller("alice").ChangePassword("secret1", "short", "short"));
            Assert.True(Membership.ValidateUser("alice", "secret1"));

            var result = Controller("alice").ChangePassword("secret1", "secret2", "secret2");

            Assert.Equal("ChangePasswordSuccess", ((RedirectToRouteResult)result).RouteValues["action"]);
            Assert.False(Membership.ValidateUser("alice", "secret1"));
            Assert.True(Membership.ValidateUser("alice", "secret2"));
        }

        [Fact]
        public void LogOffSignsOut()
        {
            var result = Controller("alice").LogOff();

            Assert.Equal("PageParts", ((RedirectToRouteResult)result).RouteValues["controller"]);
            Assert.Null(SignedInName());
            // The cleared cookie is written with an expiry in the past so a browser drops it.
            Assert.True(HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName].Expires < DateTime.Now);
        }

        [Fact]
        public void CurrentUserIdIsTheSignedInUsersKeyAndNullForNobody()
        {
            Register("alice", "secret1");
            Guid stored;
            using (var db = new MembershipStorage())
            {
                stored = db.aspnet_Users.Single(u => u.UserName == "alice").UserId;
            }

            // Building the controller is what sets HttpContext.Current, and CurrentUserId is read
            // from it, so switching the user needs no action call.
            Controller("alice");
            Assert.Equal(stored, SystemSettings.CurrentUserId);
            Controller(null);
            Assert.Null(SystemSettings.CurrentUserId);
        }
        [Fact]
        public void MembersShowsTheAdminTheUsersThatHaveProfiles()
        {
            Register("alice", "secret1");
            Register("bob", "secret1");
            Register("carol", "secret1");
            using (var db = new MembershipStorage())
            {
                // ToList loads the users before any is changed. carol is left without a profile,
                // and the profile gives Phone the first three characters of 555.
                foreach (var user in db.aspnet_Users.Where(u => u.UserName != "carol").ToList())
                    user.aspnet_Profile = aspnet_Profile.Createaspnet_Profile(user.UserId, "Phone:S:0:3:", "555", new byte[0], DateTime.Now);
                db.SaveChanges();
            }

            var result = (ViewResult)Controller("admin").Members();

            var users = Assert.IsAssignableFrom<IEnumerable<UserPresentation>>(result.ViewData.Model);
            // Sorted because the test does not rely on the order in which Members returns users.
            Assert.Equal(new[] { "alice", "bob" }, users.Select(u => u.UserName).OrderBy(n => n));
            Assert.All(users, u => Assert.Equal("555", u.Phone));
        }
    }
}
