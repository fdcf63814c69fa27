/*
 * Renders the sell form: a choice among the resources the action passed in and a free-text
 * customer field. The field names resourceId and customer bind to the POST action's parameters of
 * the same names.
 */
namespace ASP
{
    using System.Collections.Generic;
    using HC.Web.Common;
    using HC.Web.Models.Resources;

    public class _Page_Views_Resources_SellResources_cshtml : System.Web.Mvc.WebViewPage<List<Resource>>
    {
        public override void Execute()
        {
WriteLiteral("<form method=\"post\">\r\n    <label>");
Write(Localizer.T(Html, "resources", "Name"));
WriteLiteral(" <select name=\"resourceId\">");
foreach (var resource in Model)
{
WriteLiteral("<option value=\"");
Write(resource.ResourceId);
WriteLiteral("\">");
Write(resource.Name);
WriteLiteral("</option>");
}
WriteLiteral("</select></label>\r\n    <label>");
Write(Localizer.T(Html, "resources", "Customer"));
WriteLiteral(" <input name=\"customer\" /></label>\r\n    <button type=\"submit\">");
Write(Localizer.T(Html, "resources", "Sell"));
WriteLiteral("</button>\r\n</form>\r\n");
        }
    }
}
