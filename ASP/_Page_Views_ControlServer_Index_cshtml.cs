#pragma warning disable 1591

namespace ASP
{
    #line 6 "..\..\Views\ControlServer\Index.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Helpers;
    using BRARENEX.Web.Models;
    
    #line 3 "..\..\Views\ControlServer\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 4 "..\..\Views\ControlServer\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\ControlServer\Index.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ControlServer\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\ControlServer\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Sets the layout's title and breadcrumbs, then hosts the control-server grid.
    /// </summary>
    public class _Page_Views_ControlServer_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ControlServer_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Views\ControlServer\Index.cshtml"
    // Localization keys come from the "control-server" set.
    Model.Title = Localizer.T(Html, "control-server", "TH-ControlServerTitle");
    Model.BredCrums = new List<string> { Localizer.T(Html, "control-server", "Quick-Link1-ControlServer"), Localizer.T(Html, "control-server", "Quick-Link1-ListControlServer")};

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("\r\n\r\n<div");


WriteLiteral(" id=\"ControlServerGridContainer\"");


WriteLiteral(" class=\"GridContainer\"");


WriteLiteral(">\r\n");


 // Runs ListControlServers as a child action and writes its output inside the container div.
 Html.RenderAction("ListControlServers", "ControlServer"); 

            
            #line default
            #line hidden
// The script finds the grid by the container's id, so the id must stay in step with it. The script
// comes after the div so that the element exists when the script runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ControlServer.BindControlServerGrid($(\"#ControlServerGridContainer\"));\r\n\r\n</script>\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591
