using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;

namespace CollectStickers.Controllers
{
    public interface IFormsAuthentication
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }

    public interface IMembershipService
    {
        int MinPasswordLength { get; }
        bool ValidateUser(string userName, string password);
        /// <summary>
        /// The outcome is a MembershipCreateStatus rather than a bool, so callers can tell failures
        /// apart, such as a duplicate user name.
        /// </summary>
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
