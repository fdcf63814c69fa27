/*
 * Renders the organizations list page: it picks a grid partial view from the query string and the
 * current page, builds action buttons from ViewBag flags and columns from the session role, and
 * passes them to that partial along with the model's organizations, paging and sort values.
 * Execute runs top to bottom: it first picks the partial view name, then fills the Buttons and
 * Columns lists, and only then writes the partial. The order in which buttons and columns are
 * added is the order they reach the grid. Warning 1591 (missing XML doc comments) is suppressed
 * until the matching restore at the end.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using Login.Models.Shared;
    using BRARENEX.Web.Models.ActiveDirectory;
    using BRARENEX.Web.Models.Announcements;
    using BRARENEX.Web.Models.Attendees;
    using BRARENEX.Web.Models.Customers;
    using BRARENEX.Web.Models.Departments;
    using BRARENEX.Web.Models.Designations;
    using BRARENEX.Web.Models.Files;
    using BRARENEX.Web.Models.GoogleAdmins;
    using BRARENEX.Web.Models.GoogleGroups;
    using BRARENEX.Web.Models.GoogleMailSettings;
    using BRARENEX.Web.Models.GoogleMigrationSources;
    using BRARENEX.Web.Models.GoogleOrganizations;
    using BRARENEX.Web.Models.GooglePowerShellSessions;
    using BRARENEX.Web.Models.GooglePublicFolders;
    using BRARENEX.Web.Models.JqueryDropzone;
    using BRARENEX.Web.Models.Localization;
    using BRARENEX.Web.Models.Messages;
    using BRARENEX.Web.Models.Migrations;
    using BRARENEX.Web.Models.MoveUserRequests;
    using BRARENEX.Web.Models.MoveUserRequestStats;
    using BRARENEX.Web.Models.OrganizationRelations;
    using BRARENEX.Web.Models.PowerShellSessions;
    using BRARENEX.Web.Models.Resources;
    using BRARENEX.Web.Models.Settings;
    using BRARENEX.Web.Models.Tasks;

#line 1 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
using BRARENEX.Web.Models.Organizations;

#line default
#line hidden
    
    #line 2 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
using BRARENEX.Web.Models.Shared;

#line default
#line hidden
    
    #line 3 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
using BRARENEX.Web.Common;

#line default
#line hidden
    
    #line 4 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
using BRARENEX.Web.Common.Enums;

#line default
#line hidden
    
    #line 5 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
using BRARENEX.Web.Models.Users;

#line default
#line hidden
    using BRARENEX.Web;
    
    /// <summary>
    /// The attribute ties this page class to the view path, and the generic base gives Model the
    /// OrganizationsModel type.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Organizations/ListOrganizations.cshtml")]
    public class _Page_Views_Organizations_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.OrganizationsModel>
    {
        public _Page_Views_Organizations_ListOrganizations_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; a direct cast throws
        /// InvalidCastException if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the whole page in one pass, using Request, ViewBag, Model and SessionObjects, all
        /// of which must be set before it runs.
        /// </summary>
        public override void Execute()
        {
            
            #line 7 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
  
    // Convert.ToBoolean returns false for a missing (null) refreshRow, accepts "true" or "false"
    // in any letter case, and throws FormatException for other text such as "1".
    Boolean bRefreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

    String strGridMode = "";
    // A row refresh uses the "GridColumns" partial and puts the first organization in
    // ViewBag.OneRow, which is null when Organizations is empty.
    if (bRefreshRow)
    {
        ViewBag.OneRow = Model.Organizations.FirstOrDefault();
        strGridMode = "GridColumns";
    }
    else
    {
        // Page 1 or lower gives "Grid", and any later page gives "GridRows"; for example,
        // CurrentPage 3 selects "GridRows".
        strGridMode = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    // Each flag is read from a dynamic ViewBag entry, so every one must hold a bool; a missing
    // entry is null, and converting null to bool throws at run time.
    bool bShowMailBoxesBtn = ViewBag.ShowMailboxesBtn;
    bool bShowDistListBtn = ViewBag.ShowDistListBtn;
    bool bShowMailContactsBtn = ViewBag.ShowMailContactsBtn;
    bool bShowMailDomainsBtn = ViewBag.ShowMailDomainsBtn;
    bool bShowResourceMailboxesBtn = ViewBag.ShowResourceMailboxesBtn;
    bool bShowPublicFoldersBtn = ViewBag.ShowPublicFoldersBtn;
    bool bShowJournalRulesBtn = ViewBag.ShowJournalRulesBtn;
    bool bShowBlockedDomainsRulesBtn = ViewBag.ShowBlockedDomainsRulesBtn;
    bool bShowMailDisclaimersBtn = ViewBag.ShowMailDisclaimersBtn;
    bool bShowTriggerOrganizationSyncBtn = ViewBag.ShowTriggerOrganizationSyncBtn;
    bool bShowDeleteOrganizationBtn = ViewBag.ShowDeleteOrganizationBtn;

    // Buttons reach the grid in the order they are added, and btn is reused as scratch for each
    // one. Every button calls a script method on ExchangeOrganization and passes the clicked
    // element as this.
    List<ButtonModel> Buttons = new List<ButtonModel>();
    ButtonModel btn;
    if (bShowMailBoxesBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnMailBoxes",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "MailBoxes"),
            Onclick = "ExchangeOrganization.MailBoxes(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowDistListBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnDistributionList",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "DistributionList"),
            Onclick = "ExchangeOrganization.DistributionList(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowMailContactsBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnMailContacts",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "MailContacts"),
            Onclick = "ExchangeOrganization.MailContacts(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowMailDomainsBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnMailDomains",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "MailDomains"),
            Onclick = "ExchangeOrganization.MailDomains(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowResourceMailboxesBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnResourceMailbox",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "ResourceMailbox"),
            Onclick = "ExchangeOrganization.ResourceMailbox(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowPublicFoldersBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnPublicFolder",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "PublicFolders"),
            Onclick = "ExchangeOrganization.PublicFolders(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowJournalRulesBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnJournalRule",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "JournalRule"),
            Onclick = "ExchangeOrganization.JournalRule(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowBlockedDomainsRulesBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnBlockedDomainRule",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "BlockedDomainRule"),
            Onclick = "ExchangeOrganization.BlockedDomainRule(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowMailDisclaimersBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnMailDisclaimer",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "MailDisclaimer"),
            Onclick = "ExchangeOrganization.MailDisclaimer(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    if (bShowTriggerOrganizationSyncBtn)
    {
        btn = new ButtonModel
        {
            Name = "btnTriggerSync",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "TriggerSync"),
            Onclick = "ExchangeOrganization.TriggerSync(this);",
            Image = ""
        };
        Buttons.Add(btn);
    }

    // Profile Defaults has no flag, so it is added on every render and always sits after the
    // optional buttons and before Delete.
    btn = new ButtonModel
    {
        Name = "btnProfileDefaults",
        DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "ProfileDefaults"),
        Onclick = "ExchangeOrganization.ProfileDefaults(this);",
        Image = ""
    };
    Buttons.Add(btn);

    // When shown, Delete is always added last, after Profile Defaults.
    if (bShowDeleteOrganizationBtn)
    {
        btn = new ButtonModel
            {
                Name = "btnDelete",
                DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "DeleteService"),
                Onclick = "ExchangeOrganization.DeleteOrganization(this);",
                Image = ""
            };
        Buttons.Add(btn);
    }

    // Columns are shown in the order added: a primary key column, the name, the role-dependent
    // owner column, provider, the two totals, OWA access and, for hosts, the server name.
    List<GridColumns> Columns = new List<GridColumns>();
    // The primary column has no DisplayName and lists OrganizationId and SystemName in DataCols.
    Columns.Add(new GridColumns { IsPrimary = true, ColName = "OrganizationId", DataCols = "OrganizationId,SystemName" });
    Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "OrganizationName"), ColName = "SystemName" });

    // The Owner column is left out when the session user is a client.
    if (!SessionObjects.IsClient)
    {
        Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "Owner"), ColName = "OwnerName", ColClass = ScreenResolution.Small });
    }

    // The ColClass value joins "provider-td" and the ScreenResolution value with no separator in
    // between.
    Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "Provider"), ColName = "DisplayProviders", ColumnType = ColumnTypes.Center, ColClass = "provider-td" + ScreenResolution.ExtraSmall });

    Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "TotalMailboxes"), ColName = "TotalMailboxes", ColClass = TextAlign.Right + ScreenResolution.Medium, ColWidth = "15%" });
    Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "TotalMailDomains"), ColName = "TotalMailDomains", ColClass = TextAlign.Right + ScreenResolution.Medium, ColWidth = "15%" });

    Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "OWAAccess"), ColName = "OWAAccess", ColumnType = ColumnTypes.YesNo, ColClass = ScreenResolution.ExtraSmall });
    // Only host sessions get the ServerName column. A session can match both role checks, one or
    // neither.
    if (SessionObjects.IsHost)
    {
        Columns.Add(new GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "ServerName"), ColName = "ServerName", ColClass = ScreenResolution.Small });
    }

#line default
#line hidden
            // Writes two line breaks before the grid.
            WriteLiteral("\r\n\r\n");
            
            #line 215 "D:\Current_Git_Sydevik\Dev_ExchangeDirectory\BRARENEX.Web\Views\Organizations\ListOrganizations.cshtml"
            // Passes the chosen partial a GridModel. Data holds the organizations in a new
            // List<Object>. PostbackUrl points back to ListOrganizations on the Organizations
            // controller. Paging (TotalRecords, CurrentPage, PageSize) and sorting (SortBy,
            // SortOrder) are copied from the model as they are.
            Write(Html.Partial(strGridMode, new GridModel
                {
                    Columns = Columns,
                    Data = new List<Object>(Model.Organizations.AsEnumerable()),
                    PostbackUrl = Url.Action("ListOrganizations", "Organizations"),
                    NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "list-organizations", "NoRecordFound"),
                    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
                    Buttons = Buttons,
                    CurSortField = Model.SortBy,
                    CurSortOrder = Model.SortOrder
                })
            );

#line default
#line hidden
            // Writes one trailing line break after the grid.
            WriteLiteral("\r\n");
            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
