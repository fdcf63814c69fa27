// Stand-in for the larger program's sign-in, which is not part of this site: GET /SignIn?userType=Host|Client&rights=Name,Name puts both into the session that SessionObjects reads.
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class SignInController : Controller
    {
        public ActionResult Index(string userType, string rights)
        {
            Session["UserType"] = userType;
            Session["Rights"] = new List<string>((rights ?? "").Split(','));
            return Content("Signed in as " + userType);
        }
    }
}
