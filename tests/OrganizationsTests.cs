/*
 * Checks the organization grid for each user type and set of rights, and its paging, sorting, row
 * refresh and empty result. Each request first signs in through /SignIn on the same client, so the
 * session cookie carries over.
 */
using System.Text.RegularExpressions;
using Xunit;

[Collection("site")]
public class OrganizationsTests(Site site)
{
    string List(string userType, string rights, string query = "")
    {
        // A fresh client per call keeps sessions apart, while its handler keeps the sign-in cookie
        // for the request that follows.
        var client = site.Client();
        client.GetStringAsync($"/SignIn?userType={userType}&rights={rights}").Wait();
        return client.GetStringAsync("/Organizations/ListOrganizations" + query).Result;
    }

    /// <summary>
    /// Takes the text between the first and second &lt;/tr&gt;, which is the first data row, and
    /// joins the button names found there in order.
    /// </summary>
    static string Buttons(string grid) => string.Join(",", Regex.Matches(grid.Split("</tr>")[1], "<button name=\"(\\w+)\"").Select(m => m.Groups[1].Value));

    [Fact]
    public void OwnerAndServerColumnsFollowTheUserType()
    {
        Assert.Contains("Server name", List("Host", ""));
        Assert.Contains("Owner", List("Host", ""));
        Assert.DoesNotContain("Owner", List("Client", ""));
        Assert.DoesNotContain("Server name", List("Client", ""));
        Assert.Contains("Owner", List("", ""));
        Assert.DoesNotContain("Server name", List("", ""));
    }

    [Fact]
    public void EachRightAddsOnlyItsButton()
    {
        Assert.Equal("btnProfileDefaults", Buttons(List("Host", "")));
        Assert.Equal("btnDistributionList,btnProfileDefaults", Buttons(List("Host", "DistList")));
        // The buttons must appear in the view's fixed order, not in the order the rights were
        // given.
        Assert.Equal("btnMailBoxes,btnDistributionList,btnMailContacts,btnMailDomains,btnResourceMailbox,btnPublicFolder,btnJournalRule,btnBlockedDomainRule,btnMailDisclaimer,btnTriggerSync,btnProfileDefaults,btnDelete",
            Buttons(List("Host", "DeleteOrganization,Mailboxes,DistList,MailContacts,MailDomains,ResourceMailboxes,PublicFolders,JournalRules,BlockedDomainsRules,MailDisclaimers,TriggerOrganizationSync")));
    }

    [Fact]
    public void PagesSortingAndRowRefreshPickTheirPartial()
    {
        var first = List("Host", "", "?pageSize=2&sortBy=TotalMailboxes&sortOrder=desc");
        // Sorted desc by TotalMailboxes, that header offers asc; Write HTML-encodes the href,
        // hence &amp;.
        Assert.Contains("<a href=\"/Organizations/ListOrganizations?sortBy=TotalMailboxes&amp;sortOrder=asc\">", first);
        Assert.Contains("<a href=\"/Organizations/ListOrganizations?sortBy=SystemName&amp;sortOrder=asc\">", first);
        Assert.Matches("(?s)contoso.*fabrikam", first);
        Assert.DoesNotContain("northwind", first);
        Assert.Contains("<a href=\"/Organizations/ListOrganizations?page=2&amp;sortBy=TotalMailboxes&amp;sortOrder=desc\">2</a>", first);
        var second = List("Host", "", "?pageSize=2&page=2&sortBy=TotalMailboxes&sortOrder=desc");
        // Pages after the first come back as bare rows with no table around them.
        Assert.StartsWith("<tr>", second.Trim());
        Assert.Contains("northwind", second);
        Assert.DoesNotContain("<table", second);
        var row = List("Host", "", "?refreshRow=true&id=2").Trim();
        Assert.StartsWith("<td style=\"display:none\" data-organizationid=\"2\" data-systemname=\"fabrikam\">", row);
        Assert.DoesNotContain("<tr>", row);
        // A refreshRow value that is not a boolean must end in a 500.
        Assert.Equal(System.Net.HttpStatusCode.InternalServerError, site.Status("/Organizations/ListOrganizations?refreshRow=maybe"));
        Assert.Contains("No organizations found.", List("Host", "", "?id=99"));
    }
}
