/*
 * Describes control servers and serves their pages. Index renders the Index view inside _Layout
 * with an empty TemplateModel. ListControlServers returns the shared grid partial, filled from
 * App_Data/ControlServers.xml.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ControlServers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ControlServers
{
    public class ControlServer
    {
        public int ControlServerId { get; set; }
        public string Name { get; set; }
        public string HostName { get; set; }
    }
}

namespace BRARENEX.Web.Controllers
{
    public class ControlServerController : Controller
    {
        public ActionResult Index() { return View("Index", "_Layout", new TemplateModel()); }

        public ActionResult ListControlServers()
        {
            // Url.Action resolves within this controller, so sort links post back to
            // ListControlServers; Localizer.T gets a null HtmlHelper here.
            return PartialView("Grid", new GridModel
            {
                Columns = new List<GridColumns>
                {
                    new GridColumns { IsPrimary = true, ColName = "ControlServerId", DataCols = "ControlServerId,Name" },
                    new GridColumns { DisplayName = Localizer.T(null, "control-server", "Name"), ColName = "Name" },
                    new GridColumns { DisplayName = Localizer.T(null, "control-server", "HostName"), ColName = "HostName" }
                },
                Data = new List<object>(DataStore.Load<ControlServer>("ControlServers")),
                PostbackUrl = Url.Action("ListControlServers"),
                NoRecordMessage = Localizer.T(null, "control-server", "NoRecordFound")
            });
        }
    }
}
