/*
 * Renders the base OS types listing page. Execute first fills the shared TemplateModel with a
 * localized title and a two-entry localized breadcrumb trail, and clears its buttons. It then
 * writes a grid container div and fills it with the output of the Resources controller's
 * ListBaseOsTypes action. Last, it emits a script that passes that container to
 * BaseOsManager.BindTypesGrid, which works only because the div is written before the script.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    using HC.Web;
    using HC.Web.Common;
    using HC.Web.Controllers;
    using HC.Web.Models;
    using HC.Web.Models.Administration;
    using HC.Web.Models.Common;
    using HC.Web.Models.Login;
    using HC.Web.Models.Resources;
    using HC.Web.Models.Services;
    using HC.Web.Models.Shared;
    
    
    public class _Page_Views_Resources_BaseOsTypes_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Shared.TemplateModel>
    {
        /// <summary>
        /// Casts the request's application object to global_asax; if it is some other type, the
        /// cast throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            Model.Title = Localizer.T(Html, "baseos-types", "TH-TypesListing");
            Model.BredCrums = new List<string>()
            { 
                Localizer.T(Html, "baseos-types", "Quick-Link1-VirTypes"),
                Localizer.T(Html, "baseos-types", "Quick-Link1-Types")
            };
            Model.Buttons = null;

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"BaseosTypesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

// RenderAction writes the child action's output straight into the response here, so the grid
// markup lands inside the open div.
Html.RenderAction("ListBaseOsTypes", "Resources");

WriteLiteral("\r\n</div>\r\n\r\n");

// The selector must match the id written for the div above; if either is renamed alone,
// BindTypesGrid gets an empty jQuery set.
WriteLiteral("<script>\r\n    BaseOsManager.BindTypesGrid($(\"#BaseosTypesGridContainer\"));\r\n</scr" +
"ipt>");

        }
    }
}
#pragma warning restore 1591
