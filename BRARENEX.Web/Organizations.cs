/*
 * Filters, sorts and pages the organization list for a grid partial. Through ViewData it also
 * tells the view which action buttons the signed-in user's rights allow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Organizations;

namespace BRARENEX.Web.Models.Organizations
{
    public class Organization
    {
        public int OrganizationId { get; set; }
        public string SystemName { get; set; }
        public string OwnerName { get; set; }
        public string DisplayProviders { get; set; }
        public int TotalMailboxes { get; set; }
        public int TotalMailDomains { get; set; }
        public bool OWAAccess { get; set; }
        public string ServerName { get; set; }
    }

    public class OrganizationsModel
    {
        public List<Organization> Organizations { get; set; }
        public int TotalRecords { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }
}

namespace BRARENEX.Web.Controllers
{
    public class OrganizationsController : Controller
    {
        /// <summary>
        /// Each name becomes a ViewData flag Show&lt;name&gt;Btn, e.g. ShowDistListBtn.
        /// </summary>
        static readonly string[] Rights = { "Mailboxes", "DistList", "MailContacts", "MailDomains", "ResourceMailboxes", "PublicFolders", "JournalRules", "BlockedDomainsRules", "MailDisclaimers", "TriggerOrganizationSync", "DeleteOrganization" };

        public ActionResult ListOrganizations(int page = 1, int pageSize = 10, string sortBy = "SystemName", string sortOrder = "asc", int? id = null)
        {
            // sortBy must name an Organization property; rows are ordered by that property's value
            // through reflection.
            var column = typeof(Organization).GetProperty(sortBy);
            // When id is given, only that organization remains, so an unknown id leaves the list
            // empty.
            var rows = DataStore.Load<Organization>("Organizations").Where(o => id == null || o.OrganizationId == id);
            // Any sortOrder other than desc sorts ascending.
            var sorted = (sortOrder == "desc" ? rows.OrderByDescending(o => column.GetValue(o)) : rows.OrderBy(o => column.GetValue(o))).ToList();
            // A flag is true only when the session's rights contain that exact name.
            foreach (var right in Rights) ViewData["Show" + right + "Btn"] = SessionObjects.Rights.Contains(right);
            // TotalRecords counts rows after the id filter but before paging; page 2 at pageSize 2
            // skips 2 rows and takes rows 3 and 4. PartialView with no name uses the action's
            // name.
            return PartialView(new OrganizationsModel
            {
                Organizations = sorted.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                TotalRecords = sorted.Count,
                CurrentPage = page,
                PageSize = pageSize,
                SortBy = sortBy,
                SortOrder = sortOrder
            });
        }
    }
}
