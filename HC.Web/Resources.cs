/*
 * Stores resources and base OS types in App_Data XML files and serves their pages: full pages
 * inside _Layout, grid partials, and forms to add resources, rename types and record a buyer. Each
 * write loads the whole list, changes it, saves it back and redirects to a GET page.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using HC.Web.Models.Resources;
using HC.Web.Models.Shared;

namespace HC.Web.Models.Shared
{
    /// <summary>
    /// Adds nothing, which lets HC views hand it to the shared layout typed on the base class.
    /// </summary>
    public class TemplateModel : BRARENEX.Web.Models.Shared.TemplateModel { }
}

namespace HC.Web.Common
{
    public static class Localizer
    {
        /// <summary>
        /// Forwards to the shared localizer unchanged.
        /// </summary>
        public static string T(HtmlHelper html, string set, string key) { return BRARENEX.Web.Common.Localizer.T(html, set, key); }
    }
}

namespace HC.Web.Models.Resources
{
    public class BaseOsType
    {
        public int BaseOsTypeId { get; set; }
        public string Name { get; set; }
        public string VirtualizationType { get; set; }
    }

    public class Resource
    {
        public int ResourceId { get; set; }
        public string Name { get; set; }
        public int BaseOsTypeId { get; set; }
        /// <summary>
        /// Null or empty means unsold; SellResources offers only those resources.
        /// </summary>
        public string Customer { get; set; }
    }
}

namespace HC.Web.Controllers
{
    public class ResourcesController : Controller
    {
        public ActionResult BaseOsTypes() { return View("BaseOsTypes", "_Layout", new TemplateModel()); }

        public ActionResult ListBaseOsTypes() { return PartialView(DataStore.Load<BaseOsType>("BaseOsTypes")); }

        public ActionResult Index() { return View("Index", "_Layout", new TemplateModel()); }

        public ActionResult ListResources()
        {
            // The ListResources view reads this to show type names in place of ids.
            ViewBag.BaseOsTypes = DataStore.Load<BaseOsType>("BaseOsTypes");
            return PartialView(DataStore.Load<Resource>("Resources"));
        }

        public ActionResult AddResource()
        {
            ViewBag.BaseOsTypes = DataStore.Load<BaseOsType>("BaseOsTypes");
            return View(new Resource());
        }

        [HttpPost]
        public ActionResult AddResource(Resource resource)
        {
            if (string.IsNullOrWhiteSpace(resource.Name))
            {
                ViewBag.Message = Localizer.T(null, "resources", "NameRequired");
                // Reuses the GET action, which reloads the types and renders AddResource with
                // ViewBag.Message still set.
                return AddResource();
            }
            var resources = DataStore.Load<Resource>("Resources");
            // The next id is the highest plus one, e.g. ids 1, 2 and 5 give 6; DefaultIfEmpty
            // makes an empty list start at 1.
            resource.ResourceId = resources.Select(r => r.ResourceId).DefaultIfEmpty().Max() + 1;
            // A new resource always starts unsold, whatever the form sent.
            resource.Customer = null;
            resources.Add(resource);
            DataStore.Save("Resources", resources);
            return RedirectToAction("Index");
        }

        public ActionResult EditBaseOsType(int id)
        {
            var type = DataStore.Load<BaseOsType>("BaseOsTypes").FirstOrDefault(t => t.BaseOsTypeId == id);
            return type == null ? (ActionResult)HttpNotFound() : View(type);
        }

        [HttpPost]
        public ActionResult EditBaseOsType(int id, string name)
        {
            var types = DataStore.Load<BaseOsType>("BaseOsTypes");
            var type = types.FirstOrDefault(t => t.BaseOsTypeId == id);
            if (type == null) return HttpNotFound();
            type.Name = name;
            DataStore.Save("BaseOsTypes", types);
            // Redirects so a reload does not post the rename again.
            return RedirectToAction("BaseOsTypes");
        }

        public ActionResult SellResources() { return View(DataStore.Load<Resource>("Resources").Where(r => string.IsNullOrEmpty(r.Customer)).ToList()); }

        [HttpPost]
        public ActionResult SellResources(int resourceId, string customer)
        {
            var resources = DataStore.Load<Resource>("Resources");
            // First throws when no resource has resourceId.
            resources.First(r => r.ResourceId == resourceId).Customer = customer;
            DataStore.Save("Resources", resources);
            return RedirectToAction("Index");
        }
    }
}
