/*
 * Handles the account pages: log-on and log-off, registration, password change and an admin-only
 * member list. Each POST action first runs a private validator that records every problem in
 * ModelState. It then calls IMembershipService to check or change accounts, and
 * IFormsAuthentication to sign the user in or out. A failure returns the same view, so the form is
 * shown again with its errors; success redirects, mostly to PageParts Index. Password pages put
 * MinPasswordLength into ViewData under PasswordLength on both GET and POST, because a failed POST
 * renders the view again.
 */
using System;
using System.Web.Mvc;
using System.Web.Security;
using CollectStickers.Models;

namespace CollectStickers.Controllers
{
    [HandleError]
    public class AccountController : Controller
    {
        // This constructor is used by the MVC framework to instantiate the controller using
        // the default forms authentication and membership providers.
        public AccountController()
            : this(null, null)
        {
        }

        // This constructor is not used by the MVC framework but is instead provided for ease
        // of unit testing this type.
        public AccountController(IFormsAuthentication formsAuth, IMembershipService service)
        {
            // Each argument falls back to its concrete service on its own, so a test can replace
            // one service and keep the other.
            FormsAuth = formsAuth ?? new FormsAuthenticationService();
            MembershipService = service ?? new AccountMembershipService();
        }

        /// <summary>
        /// Both services are set once in the constructor and cannot be replaced later, since their
        /// setters are private.
        /// </summary>
        public IFormsAuthentication FormsAuth { get; private set; }

        public IMembershipService MembershipService { get; private set; }

        public ActionResult LogOn()
        {
            return View();
        }

        [HttpPost]
        public ActionResult LogOn(string userName, string password, bool rememberMe, string returnUrl)
        {
            // ValidateLogOn checks both the required fields and the credentials; returning View()
            // without a model redisplays the form with the ModelState errors.
            if (!ValidateLogOn(userName, password))
            {
                return View();
            }

            // Sign-in happens only after validation passed; a non-empty returnUrl then takes
            // priority over the PageParts Index page.
            FormsAuth.SignIn(userName, rememberMe);
            if (!String.IsNullOrEmpty(returnUrl))
            {
                return Redirect(returnUrl);
            }
            return RedirectToAction("Index", "PageParts");
        }

        public ActionResult LogOff()
        {
            FormsAuth.SignOut();
            return RedirectToAction("Index", "PageParts");
        }

        public ActionResult Register()
        {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        [HttpPost]
        public ActionResult Register(string userName, string email, string password, string confirmPassword)
        {
            // Set before validation because every failing path below renders this view, which
            // reads PasswordLength.
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;

            if (ValidateRegistration(userName, email, password, confirmPassword))
            {
                // CreateUser runs only when the form passed validation; a non-Success status
                // becomes a form-level error under the _FORM key via ErrorCodeToString, and the
                // view is shown again.
                MembershipCreateStatus createStatus = MembershipService.CreateUser(userName, password, email);
                if (createStatus == MembershipCreateStatus.Success)
                {
                    // A newly registered user is signed in at once.
                    FormsAuth.SignIn(userName, false /* createPersistentCookie */);
                    return RedirectToAction("Index", "PageParts");
                }
                ModelState.AddModelError("_FORM", ErrorCodeToString(createStatus));
            }

            // If we got this far, something failed, redisplay form
            return View();
        }

        /// <summary>
        /// [Authorize] admits only signed-in users, since the POST below changes the password of
        /// the current identity.
        /// </summary>
        [Authorize]
        public ActionResult ChangePassword()
        {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;

            if (!ValidateChangePassword(currentPassword, newPassword, confirmPassword))
            {
                return View();
            }

            // User.Identity.Name is the signed-in user, so the account changed is always the
            // caller's own; a false result gives one message that does not say which password was
            // at fault.
            if (MembershipService.ChangePassword(User.Identity.Name, currentPassword, newPassword))
            {
                return RedirectToAction("ChangePasswordSuccess");
            }
            ModelState.AddModelError("_FORM", "The current password is incorrect or the new password is invalid.");
            return View();
        }

        public ActionResult ChangePasswordSuccess()
        {
            return View();
        }

        /// <summary>
        /// Restricted to the user name admin; the list from MembershipStorage.GetAllUsers is passed
        /// as the view model.
        /// </summary>
        [Authorize(Users = "admin")]
        public ActionResult Members()
        {
            using (var storage = new MembershipStorage())
            {
                return View(storage.GetAllUsers());
            }
        }

        #region Validation Methods

        /// <summary>
        /// All three checks run even after one fails, so the user sees every problem at once; the
        /// result is ModelState.IsValid, which also reflects errors already in ModelState. Example:
        /// with MinPasswordLength 6, newPassword abc and confirmPassword abd give two errors, the
        /// length one and the mismatch.
        /// </summary>
        private bool ValidateChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            if (String.IsNullOrEmpty(currentPassword))
            {
                ModelState.AddModelError("currentPassword", "You must specify a current password.");
            }
            if (newPassword == null || newPassword.Length < MembershipService.MinPasswordLength)
            {
                ModelState.AddModelError("newPassword", String.Format("You must specify a new password of {0} or more characters.", MembershipService.MinPasswordLength));
            }
            // Ordinal comparison is case-sensitive, so Secret and secret do not match.
            if (!String.Equals(newPassword, confirmPassword, StringComparison.Ordinal))
            {
                ModelState.AddModelError("_FORM", "The new password and confirmation password do not match.");
            }
            return ModelState.IsValid;
        }

        private bool ValidateLogOn(string userName, string password)
        {
            if (String.IsNullOrEmpty(userName))
            {
                ModelState.AddModelError("username", "You must specify a username.");
            }
            if (String.IsNullOrEmpty(password))
            {
                ModelState.AddModelError("password", "You must specify a password.");
            }
            // The membership lookup runs only when both fields are present, and a failure gives
            // one form-level message that does not reveal whether the user name or the password
            // was wrong.
            if (ModelState.IsValid && !MembershipService.ValidateUser(userName, password))
            {
                ModelState.AddModelError("_FORM", "The username or password provided is incorrect.");
            }
            return ModelState.IsValid;
        }

        private bool ValidateRegistration(string userName, string email, string password, string confirmPassword)
        {
            // Same pattern as the other validators; email is checked only for presence here.
            if (String.IsNullOrEmpty(userName))
            {
                ModelState.AddModelError("username", "You must specify a username.");
            }
            if (String.IsNullOrEmpty(email))
            {
                ModelState.AddModelError("email", "You must specify an email address.");
            }
            if (password == null || password.Length < MembershipService.MinPasswordLength)
            {
                ModelState.AddModelError("password", String.Format("You must specify a password of {0} or more characters.", MembershipService.MinPasswordLength));
            }
            if (!String.Equals(password, confirmPassword, StringComparison.Ordinal))
            {
                ModelState.AddModelError("_FORM", "The new password and confirmation password do not match.");
            }
            return ModelState.IsValid;
        }

        /// <summary>
        /// Turns a failed creation status into the message shown above the form; Success and any
        /// value not listed fall to the generic default.
        /// </summary>
        private static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";
                case MembershipCreateStatus.DuplicateEmail:
                    return "A username for that e-mail address already exists. Please enter a different e-mail address.";
                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";
                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidAnswer:
                    return "The password retrieval answer provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidQuestion:
                    return "The password retrieval question provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.ProviderError:
                    return "The authentication provider returned an error. Please verify your entry and try again.";
                case MembershipCreateStatus.UserRejected:
                    return "The user creation request has been canceled. Please verify your entry and try again.";
                default:
                    return "An unknown error occurred. Please verify your entry and try again.";
            }
        }

        #endregion
    }
}
