/*
 * Exposes the signed-in membership user's key as a nullable Guid, null when nobody is signed in,
 * and renders a main-menu view told whether the request is authenticated and whether the user name
 * is admin.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using CollectStickers.Models;

namespace CollectStickers.Controllers
{
    public static class SystemSettings
    {
        public static Guid? CurrentUserId
        {
            get
            {
                MembershipUser user = Membership.GetUser();
                if (user != null)
                    return (Guid)user.ProviderUserKey;
                else
                    return null;
            }
        }
    }

    public class PagePartsController : Controller
    {
        //
        // GET: /PageParts/

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult MainMenu()
        {
            ViewData["authenticated"] = this.User.Identity.IsAuthenticated; 

            // The name is lowered before the comparison, so Admin or ADMIN also set the flag.
            ViewData["isAdmin"]= (this.User.Identity.Name.ToLower()=="admin");
           
            return View();
        }
    }
}
