/*
 * Looks up a plan by id in App_Data/Plans.xml and renders its details view, or returns 404 when no
 * plan has that id.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using HC.Web.Models.Plan;

namespace HC.Web.Models.Plan
{
    public class PlanModel
    {
        public int PlanId { get; set; }
        public string PlanName { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
    }
}

namespace HC.Web.Controllers
{
    public class PlanController : Controller
    {
        public ActionResult PlanDetails(int id)
        {
            var plan = DataStore.Load<PlanModel>("Plans").FirstOrDefault(p => p.PlanId == id);
            return plan == null ? (ActionResult)HttpNotFound() : View(plan);
        }
    }
}
