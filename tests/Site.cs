/*
 * Runs the site once for the test collection. It copies the built site into a temp folder, starts
 * it with start.sh on a free loopback port and waits until it answers. Dispose stops the site and
 * removes the copy.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

public sealed class Site : IDisposable
{
    /// <summary>
    /// Four folders up from the test binaries' folder.
    /// </summary>
    public readonly string Repo = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    readonly string root = Directory.CreateTempSubdirectory("site").FullName;
    readonly Process server;
    readonly Uri address;

    public Site()
    {
        Process.Start(new ProcessStartInfo("cp", "-r bin Web.config PrecompiledApp.config App_Data start.sh nginx.conf " + root) { WorkingDirectory = Repo }).WaitForExit();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the system choose a free port, which is then released for the site to use.
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        address = new Uri($"http://127.0.0.1:{port}/");
        server = Process.Start(new ProcessStartInfo("bash", $"start.sh {port}") { WorkingDirectory = root });
        // Polls once a second for up to 120 tries; connection failures arrive through .Result as
        // AggregateException.
        for (var second = 0; second < 120; second++, Thread.Sleep(1000))
            try { if (Client().GetAsync("").Result.IsSuccessStatusCode) return; } catch (AggregateException) { }
        Dispose();
        throw new TimeoutException("the site did not answer");
    }

    public HttpClient Client(string language = "en")
    {
        var client = new HttpClient { BaseAddress = address };
        client.DefaultRequestHeaders.Add("Accept-Language", language);
        return client;
    }

    public string Get(string url, string language = "en") => Client(language).GetStringAsync(url).Result;

    /// <summary>
    /// Unlike Get, this returns error statuses instead of throwing.
    /// </summary>
    public HttpStatusCode Status(string url) => Client().GetAsync(url).Result.StatusCode;

    public void Dispose()
    {
        // Kill(true) ends the whole process tree that start.sh started.
        server.Kill(true);
        Directory.Delete(root, true);
    }
}

/// <summary>
/// Binds the "site" collection to one shared Site; xUnit runs the tests of one collection one at a
/// time, which the shared data files rely on.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }
