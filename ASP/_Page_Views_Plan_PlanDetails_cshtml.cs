namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using HC.Web.Models.Plan;
    using HC.Web.Models.Resource;
    
    #line 2 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.Enums;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.DataEntities;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.Extensions;
    
    #line default
    #line hidden
    
    
    #line 7 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Resources.Resources.Controllers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.DomainServices.BaseClasses;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.Enums.ResourceOrPlan;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC_Core.Model;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Core.Models.Resource;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Models;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Models.AddOns;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Plan\PlanDetails.cshtml"
    using GlobalResources = HC.Web.Resources.Resources.Global;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Models.CompanyProfile;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Models.Formatters;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Models.ComboModels;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Plan\PlanDetails.cshtml"
    using HC.Web.Resources.Resources.General;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    
    #line hidden
    
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Plan.PlanModel>
    {
        /// <summary>
        /// Shows the plan's name, description and price as a heading and a definition list.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<h2>");
// Write HTML-encodes the plan name, while WriteLiteral output is sent as is.
Write(Model.PlanName);
WriteLiteral("</h2>\r\n<dl>\r\n    <dt>");
// Each label key must exist in the "plan-details" localization file, because Localizer.T uses
// First and throws when a key is missing.
Write(HC.Web.Common.Localizer.T(Html, "plan-details", "Description"));
WriteLiteral("</dt>\r\n    <dd>");
Write(Model.Description);
WriteLiteral("</dd>\r\n    <dt>");
Write(HC.Web.Common.Localizer.T(Html, "plan-details", "Price"));
WriteLiteral("</dt>\r\n    <dd>");
Write(Model.Price.ToString("N2"));
WriteLiteral("</dd>\r\n</dl>\r\n");
        }
    }
}
#pragma warning restore 1591
