/*
 * Checks the resource pages against the shared site, whose data files change as tests run: listing
 * base OS types, adding resources, renaming types and selling.
 */
using System.Net;
using Xunit;

[Collection("site")]
public class ResourcesTests(Site site)
{
    /// <summary>
    /// HttpClient follows the redirect after a post with a GET, so this returns the page redirected
    /// to.
    /// </summary>
    string Post(string url, string form) => site.Client().PostAsync(url, new StringContent(form, null, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result;

    [Fact]
    public void BaseOsTypesShowsEveryTypeUnderALocalizedTitle()
    {
        var page = site.Get("/Resources/BaseOsTypes");
        Assert.Contains("<title>Base OS types</title>", page);
        Assert.Contains("<td class=\"\" width=\"\">Windows Server 2019</td><td class=\"\" width=\"\">Hyper-V</td>", page);
        Assert.Contains("<td class=\"\" width=\"\">Debian 12</td><td class=\"\" width=\"\">VMware</td>", page);
        Assert.Contains("<title>Basisbetriebssystemtypen</title>", site.Get("/Resources/BaseOsTypes", "de"));
    }

    [Fact]
    public void AddResourceListsTheNewResourceAndRefusesAnEmptyName()
    {
        Assert.Contains("<td class=\"\" width=\"\">build-07</td><td class=\"\" width=\"\">Debian 12</td>", Post("/Resources/AddResource", "Name=build-07&BaseOsTypeId=3"));
        // The + decodes to a space, which the controller treats as an empty name.
        Assert.Contains("Enter a name.", Post("/Resources/AddResource", "Name=+&BaseOsTypeId=3"));
        // Each data row starts with the hidden key cell, so this counts the rows.
        Assert.Equal(4, site.Get("/Resources/ListResources").Split("<tr><td style=").Length - 1);
    }

    [Fact]
    public void EditBaseOsTypeRenamesItAndUnknownIdIsNotFound()
    {
        Assert.Contains(">Ubuntu 24.04</td>", Post("/Resources/EditBaseOsType/2", "name=Ubuntu 24.04"));
        // Renames the type back so other tests still find Ubuntu 22.04.
        Assert.Contains(">Ubuntu 22.04</td>", Post("/Resources/EditBaseOsType/2", "name=Ubuntu 22.04"));
        Assert.Equal(HttpStatusCode.NotFound, site.Status("/Resources/EditBaseOsType/99"));
    }

    [Fact]
    public void SellResourcesRecordsTheCustomer()
    {
        // Expects web-01 to have a customer already, so the form does not offer it.
        Assert.DoesNotContain("web-01", site.Get("/Resources/SellResources"));
        Assert.Contains(">db-01</td><td class=\"\" width=\"\">Ubuntu 22.04</td><td class=\"\" width=\"\">Initech</td>", Post("/Resources/SellResources", "resourceId=2&customer=Initech"));
    }
}
