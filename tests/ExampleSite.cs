// Starts the Graph stand-in and the example site (as the README starts them) on free ports, and
// fetches pages from the site.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace SocialPack.Tests
{
    public sealed class ExampleSite : IDisposable
    {
        /// <summary>
        /// Passed as the page guid. The Disqus tests expect it back as the thread identifier.
        /// </summary>
        public const string Guid = "0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d";

        private readonly Process _graph;
        private readonly Process _site;
        /// <summary>
        /// A fresh temp folder for each fixture, so concurrent runs don't share a site copy.
        /// Dispose deletes it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "socialpack-" + System.Guid.NewGuid().ToString("N"));
        private readonly HttpClient _client = new HttpClient();
        /// <summary>
        /// The site port is picked while the fields are initialised, before the constructor runs,
        /// so PageUrl and Get can use it.
        /// </summary>
        private readonly int _port = FreePort();

        public ExampleSite()
        {
            string root = AppContext.BaseDirectory;
            // Walks up from the test output folder until it reaches the folder that holds
            // SocialPack.slnx, whose example folder is the site to copy.
            while (!File.Exists(Path.Combine(root, "SocialPack.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }

            int graphPort = FreePort();
            // GraphServer.dll runs from the test output folder, which is where it looks for its
            // graph.json.
            _graph = Start("dotnet", Path.Combine(AppContext.BaseDirectory, "GraphServer.dll") + " " + graphPort);
            string example = Path.Combine(root, "example");
            // The site is copied so that the web.config edit below changes only the copy and never
            // the example folder itself.
            foreach (string file in Directory.GetFiles(example, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(_folder, Path.GetRelativePath(example, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            string config = Path.Combine(_folder, "web.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1:8091", "127.0.0.1:" + graphPort));
            // RedirectStandardOutput in Start keeps both servers' console lines out of the test
            // output.
            _site = Start("mono", Path.Combine(_folder, "bin", "SiteHost.exe") + " " + _port + " " + _folder);

            WaitFor(() => _client.GetStringAsync("http://127.0.0.1:" + graphPort + "/me?access_token=anna-token").Wait());
            WaitFor(() => Get(string.Empty));
        }

        /// <summary>The example page for the given query string.</summary>
        public string Get(string query)
        {
            return _client.GetStringAsync("http://127.0.0.1:" + _port + "/Default.aspx?" + query).Result;
        }

        /// <summary>The markup that the plug-in renders, on the page /news/ with ID 5.</summary>
        public string PlugIn(string name, string settings = "")
        {
            // The settings go last, after an '&'. When settings is empty the query just ends in
            // '&'.
            string page = Get("plugin=" + name + "&link=/news/&id=5&guid=" + Guid + "&" + settings);
            int start = page.IndexOf("<div id=\"plugin\">");
            Assert.True(start >= 0, page);
            // Cuts from the plug-in's div to the criterion paragraph, which the page renders after
            // the plug-in.
            return page.Substring(start, page.IndexOf("<p id=\"criterion\">") - start);
        }

        public string PageUrl
        {
            get { return "http://127.0.0.1:" + _port + "/news/"; }
        }

        public void Dispose()
        {
            foreach (Process process in new[] { _site, _graph })
            {
                // Kill(true) also ends child processes. The site is stopped before the Graph
                // server it calls, and the folder is deleted only after both have exited.
                process.Kill(true);
                process.WaitForExit();
            }
            Directory.Delete(_folder, true);
        }

        /// <summary>Repeats the request until the server answers it, for up to 20 seconds.</summary>
        private static void WaitFor(Action request)
        {
            // Retries up to 101 times, 200 ms apart, which is about 20 seconds. Until the server
            // answers, GetStringAsync's Wait and Result throw AggregateException, and on the last
            // attempt that exception is no longer caught.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    request();
                    return;
                }
                catch (AggregateException) when (attempt < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        private static Process Start(string program, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments) { RedirectStandardOutput = true });
        }

        /// <summary>
        /// Port 0 makes the OS pick an unused loopback port. The listener is stopped at once, so a
        /// server can bind that number next.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// Binds the "site" name to ExampleSite. xUnit creates one instance before the collection's
    /// first test and disposes it after the last.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<ExampleSite>
    {
    }
}
