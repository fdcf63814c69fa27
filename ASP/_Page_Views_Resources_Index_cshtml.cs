/*
 * Fills the layout's title and breadcrumbs from the resources text set, then embeds the resource
 * grid by running the ListResources action inside a container div.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    using HC.Web.Common;

    public class _Page_Views_Resources_Index_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Shared.TemplateModel>
    {
        public override void Execute()
        {
            // Set here because this view runs before the layout that reads these values.
            Model.Title = Localizer.T(Html, "resources", "TH-ResourcesListing");
            Model.BredCrums = new List<string>()
            {
                Localizer.T(Html, "resources", "Quick-Link1-Resources"),
                Localizer.T(Html, "resources", "Quick-Link1-ResourcesList")
            };

WriteLiteral("\r\n\r\n<div id=\"ResourcesGridContainer\" class=\"GridContainer\">\r\n");

Html.RenderAction("ListResources", "Resources");

WriteLiteral("\r\n</div>\r\n");

        }
    }
}
