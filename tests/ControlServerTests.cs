/*
 * Checks the control server page: its localized title and breadcrumbs, one grid row for each
 * server in the repository's ControlServers.xml, and the German title at / when the request asks
 * for de.
 */
using System.Xml.Linq;
using Xunit;

[Collection("site")]
public class ControlServerTests(Site site)
{
    [Fact]
    public void IndexShowsLocalizedFrameAndEveryServerInsideTheContainer()
    {
        var page = site.Get("/ControlServer/Index");
        Assert.Contains("<title>Control servers</title>", page);
        Assert.Contains("<li>Control server</li>\r\n    <li>List of control servers</li>", page);
        // Rows are searched only after the container's id, so each row must sit inside it.
        var container = page.Substring(page.IndexOf("id=\"ControlServerGridContainer\""));
        foreach (var server in XDocument.Load(Path.Combine(site.Repo, "App_Data/ControlServers.xml")).Root.Elements())
            Assert.Contains($"data-controlserverid=\"{server.Element("ControlServerId").Value}\" data-name=\"{server.Element("Name").Value}\"></td><td class=\"\" width=\"\">{server.Element("Name").Value}</td><td class=\"\" width=\"\">{server.Element("HostName").Value}</td>", container);
        Assert.Contains("<title>Steuerungsserver</title>", site.Get("/", "de"));
    }
}
