/*
 * Renders a rename form for one base OS type; the form has no action, so it posts to the current
 * URL, and the route id and the name field bind to the POST action's id and name.
 */
namespace ASP
{
    using HC.Web.Common;
    using HC.Web.Models.Resources;

    public class _Page_Views_Resources_EditBaseOsType_cshtml : System.Web.Mvc.WebViewPage<BaseOsType>
    {
        public override void Execute()
        {
WriteLiteral("<form method=\"post\">\r\n    <label>");
Write(Localizer.T(Html, "baseos-types", "Name"));
WriteLiteral(" <input name=\"name\" value=\"");
Write(Model.Name);
WriteLiteral("\" /></label>\r\n    <button type=\"submit\">");
Write(Localizer.T(Html, "baseos-types", "Save"));
WriteLiteral("</button>\r\n</form>\r\n");
        }
    }
}
