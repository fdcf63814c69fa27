/*
 * Renders the shared grid for resources, showing each base OS type's name in place of its id.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc.Html;
    using HC.Web.Common;
    using HC.Web.Models.Resources;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_Resources_ListResources_cshtml : System.Web.Mvc.WebViewPage<List<Resource>>
    {
        public override void Execute()
        {
            // The ListResources action sets this; without it the name lookup below cannot run.
            List<BaseOsType> types = ViewBag.BaseOsTypes;

// Each row becomes an anonymous object whose property names match the ColName values. First throws
// when a resource's BaseOsTypeId matches no type; e.g. BaseOsTypeId 3 shows the name of the type
// with id 3.
Write(Html.Partial("Grid", new GridModel
    {
        Columns = new List<GridColumns>
        {
            new GridColumns { IsPrimary = true, ColName = "ResourceId", DataCols = "ResourceId,Name" },
            new GridColumns { DisplayName = Localizer.T(Html, "resources", "Name"), ColName = "Name" },
            new GridColumns { DisplayName = Localizer.T(Html, "resources", "BaseOsType"), ColName = "BaseOsType" },
            new GridColumns { DisplayName = Localizer.T(Html, "resources", "Customer"), ColName = "Customer" }
        },
        Data = Model.Select(r => (Object)new { r.ResourceId, r.Name, BaseOsType = types.First(t => t.BaseOsTypeId == r.BaseOsTypeId).Name, r.Customer }).ToList(),
        PostbackUrl = Url.Action("ListResources", "Resources"),
        NoRecordMessage = Localizer.T(Html, "resources", "NoRecordFound")
    })
);
        }
    }
}
