/*
 * Renders the shared page frame and the data grid that list pages describe with a GridModel. The
 * layout writes the title, the breadcrumbs and any buttons, then the content page's body. The grid
 * writes sortable headers, then passes each row to GridRows, which stores it in ViewBag.OneRow and
 * renders GridColumns for it. When there is more than one page, the grid ends with a pager. Cells
 * are read from each row object by property name through reflection.
 */
namespace ASP
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>");
Write(Model.Title);
WriteLiteral("</title>\r\n</head>\r\n<body>\r\n<h1>");
Write(Model.Title);
WriteLiteral("</h1>\r\n<ul class=\"breadcrumb\">\r\n");
// BredCrums must be set, typically by the content view, which runs before this layout; a null list
// throws here.
foreach (var crumb in Model.BredCrums)
{
WriteLiteral("    <li>");
Write(crumb);
WriteLiteral("</li>\r\n");
}
WriteLiteral("</ul>\r\n");
if (Model.Buttons != null)
{
    foreach (var button in Model.Buttons)
    {
Write(_Page_Views_Shared_GridColumns_cshtml.Button(button));
    }
}
Write(RenderBody());
WriteLiteral("\r\n</body>\r\n</html>\r\n");
        }
    }

    public class _Page_Views_Shared_Grid_cshtml : System.Web.Mvc.WebViewPage<GridModel>
    {
        public override void Execute()
        {
WriteLiteral("<table class=\"grid\">\r\n<thead>\r\n<tr>");
// Primary columns only carry hidden row keys, so they get no header.
foreach (var col in Model.Columns.Where(c => !c.IsPrimary))
{
WriteLiteral("<th class=\"");
Write(col.ColClass);
WriteLiteral("\"><a href=\"");
// The link flips to desc only for the column already sorted ascending; e.g. when the grid is
// sorted by TotalMailboxes desc, that header and every other header ask for asc.
Write(Model.PostbackUrl + "?sortBy=" + col.ColName + "&sortOrder=" + (col.ColName == Model.CurSortField && Model.CurSortOrder == "asc" ? "desc" : "asc"));
WriteLiteral("\">");
Write(col.DisplayName);
WriteLiteral("</a></th>");
}
WriteLiteral("</tr>\r\n</thead>\r\n<tbody>\r\n");
if (Model.Data.Count == 0)
{
// The colspan counts every column, hidden primary ones included.
WriteLiteral("<tr><td colspan=\"");
Write(Model.Columns.Count);
WriteLiteral("\">");
Write(Model.NoRecordMessage);
WriteLiteral("</td></tr>\r\n");
}
else
{
Html.RenderPartial("GridRows", Model);
}
WriteLiteral("</tbody>\r\n</table>\r\n");
// Ceiling division: 5 records at PageSize 2 give (5 + 1) / 2 = 3 pages; without Pages the count is
// 1, so no pager is shown.
var pageCount = Model.Pages == null ? 1 : (Model.Pages.TotalRecords + Model.Pages.PageSize - 1) / Model.Pages.PageSize;
if (pageCount > 1)
{
WriteLiteral("<div class=\"pages\">");
    for (var page = 1; page <= pageCount; page++)
    {
WriteLiteral("<a href=\"");
Write(Model.PostbackUrl + "?page=" + page + "&sortBy=" + Model.CurSortField + "&sortOrder=" + Model.CurSortOrder);
WriteLiteral("\">");
Write(page);
WriteLiteral("</a> ");
    }
WriteLiteral("</div>\r\n");
}
        }
    }

    public class _Page_Views_Shared_GridRows_cshtml : System.Web.Mvc.WebViewPage<GridModel>
    {
        public override void Execute()
        {
foreach (var row in Model.Data)
{
    // RenderPartial gives the partial a copy of this page's ViewData taken at the call, so the row
    // must be stored before each call.
    ViewBag.OneRow = row;
WriteLiteral("<tr>");
Html.RenderPartial("GridColumns", Model);
WriteLiteral("</tr>\r\n");
}
        }
    }

    public class _Page_Views_Shared_GridColumns_cshtml : System.Web.Mvc.WebViewPage<GridModel>
    {
        /// <summary>
        /// The layout uses this too; SetInnerText HTML-encodes the text.
        /// </summary>
        public static MvcHtmlString Button(ButtonModel button)
        {
            var tag = new TagBuilder("button");
            tag.MergeAttribute("name", button.Name);
            tag.MergeAttribute("onclick", button.Onclick);
            tag.SetInnerText(button.DisplayText);
            return MvcHtmlString.Create(tag.ToString());
        }

        public override void Execute()
        {
object row = ViewBag.OneRow;
// Works for any row type, anonymous ones included, as long as the name matches a public property
// of the row.
Func<string, object> value = name => row.GetType().GetProperty(name).GetValue(row);
foreach (var col in Model.Columns)
{
    if (col.IsPrimary)
    {
WriteLiteral("<td style=\"display:none\"");
        // DataCols "ResourceId,Name" yields data-resourceid="…" data-name="…" on the hidden cell.
        foreach (var name in col.DataCols.Split(','))
        {
WriteLiteral(" data-" + name.ToLowerInvariant() + "=\"");
Write(value(name));
WriteLiteral("\"");
        }
WriteLiteral("></td>");
        continue;
    }
WriteLiteral("<td class=\"");
Write(col.ColClass);
WriteLiteral("\" width=\"");
Write(col.ColWidth);
WriteLiteral(col.ColumnType == ColumnTypes.Center ? "\" style=\"text-align:center\">" : "\">");
// A YesNo column's value must be a bool.
Write(col.ColumnType == ColumnTypes.YesNo ? ((bool)value(col.ColName) ? "Yes" : "No") : value(col.ColName));
WriteLiteral("</td>");
}
if (Model.Buttons != null)
{
WriteLiteral("<td>");
    foreach (var button in Model.Buttons)
    {
Write(Button(button));
    }
WriteLiteral("</td>");
}
        }
    }
}
