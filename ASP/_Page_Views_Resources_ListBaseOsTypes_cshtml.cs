/*
 * Wraps the base OS type list in a GridModel and renders the shared grid: a hidden key column
 * carrying id and name, then the Name and VirtualizationType columns.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    using HC.Web.Common;
    using HC.Web.Models.Resources;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_Resources_ListBaseOsTypes_cshtml : System.Web.Mvc.WebViewPage<List<BaseOsType>>
    {
        public override void Execute()
        {
// With no Pages and no sort field there is no pager, and every header asks for ascending order;
// each ColName must match a BaseOsType property, because the grid reads it by reflection.
Write(Html.Partial("Grid", new GridModel
    {
        Columns = new List<GridColumns>
        {
            new GridColumns { IsPrimary = true, ColName = "BaseOsTypeId", DataCols = "BaseOsTypeId,Name" },
            new GridColumns { DisplayName = Localizer.T(Html, "baseos-types", "Name"), ColName = "Name" },
            new GridColumns { DisplayName = Localizer.T(Html, "baseos-types", "VirtualizationType"), ColName = "VirtualizationType" }
        },
        Data = new List<Object>(Model),
        PostbackUrl = Url.Action("ListBaseOsTypes", "Resources"),
        NoRecordMessage = Localizer.T(Html, "baseos-types", "NoRecordFound")
    })
);
        }
    }
}
