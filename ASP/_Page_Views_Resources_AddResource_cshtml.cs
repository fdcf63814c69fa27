/*
 * Renders the add-resource form, which posts back to the same URL, and shows ViewBag.Message when
 * the controller refused the name. The field names Name and BaseOsTypeId match Resource
 * properties, so the POST action binds them. The options come from ViewBag.BaseOsTypes, which the
 * GET action fills.
 */
namespace ASP
{
    using HC.Web.Common;
    using HC.Web.Models.Resources;

    public class _Page_Views_Resources_AddResource_cshtml : System.Web.Mvc.WebViewPage<Resource>
    {
        public override void Execute()
        {
WriteLiteral("<form method=\"post\">\r\n");
if (ViewBag.Message != null)
{
WriteLiteral("    <p class=\"error\">");
Write(ViewBag.Message);
WriteLiteral("</p>\r\n");
}
WriteLiteral("    <label>");
Write(Localizer.T(Html, "resources", "Name"));
WriteLiteral(" <input name=\"Name\" value=\"");
Write(Model.Name);
WriteLiteral("\" /></label>\r\n    <label>");
Write(Localizer.T(Html, "resources", "BaseOsType"));
WriteLiteral(" <select name=\"BaseOsTypeId\">");
foreach (BaseOsType type in ViewBag.BaseOsTypes)
{
WriteLiteral("<option value=\"");
Write(type.BaseOsTypeId);
WriteLiteral("\">");
Write(type.Name);
WriteLiteral("</option>");
}
WriteLiteral("</select></label>\r\n    <button type=\"submit\">");
Write(Localizer.T(Html, "resources", "Save"));
WriteLiteral("</button>\r\n</form>\r\n");
        }
    }
}
