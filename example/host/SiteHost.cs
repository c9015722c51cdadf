/*
 * Starts the example site: creates the ASP.NET application for the site folder in-process and
 * serves it on 127.0.0.1 at the port given on the command line.
 * Usage: mono example/bin/SiteHost.exe <port> [site folder]
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SocialPack.Example
{
    /// <summary>
    /// Derives from MarshalByRefObject so that the instance made inside the site's application
    /// domain is reached from Main through a remoting proxy, and Process runs in that domain.
    /// </summary>
    public class SiteHost : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            // Without a folder argument the site is the parent of the folder that holds the
            // assembly: for example/bin/SiteHost.exe that is example.
            string site = args.Length > 1 ? args[1] : Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(SiteHost).Assembly.Location)));
            // CreateApplicationHost makes an application domain for the site at virtual path "/"
            // and returns a proxy to a SiteHost created in it.
            var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", Path.GetFullPath(site));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Example site on http://127.0.0.1:" + port + "/");
            // Requests are handled one at a time on this thread, and the loop has no exit, so the
            // process runs until it is killed.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string page = context.Request.Url.AbsolutePath.TrimStart('/');
                string query = context.Request.Url.Query.TrimStart('?');
                byte[] body = Encoding.UTF8.GetBytes(host.Process(page.Length == 0 ? "Default.aspx" : page, query, port));
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public string Process(string page, string query, int port)
        {
            var writer = new StringWriter();
            var request = new SiteRequest(page, query, writer, port);
            HttpRuntime.ProcessRequest(request);
            // HttpRuntime.ProcessRequest can return before the page is done. This waits up to 60
            // seconds for EndOfRequest, then returns whatever the writer holds by then.
            request.Done.WaitOne(TimeSpan.FromSeconds(60));
            return writer.ToString();
        }

        /// <summary>
        /// Returning null gives the remoting object an unlimited lifetime, so the proxy in Main
        /// stays valid however long the listener waits between requests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private class SiteRequest : SimpleWorkerRequest
        {
            private readonly int _port;

            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public SiteRequest(string page, string query, TextWriter output, int port)
                : base(page, query, output)
            {
                _port = port;
            }

            public override string GetServerName()
            {
                return "127.0.0.1";
            }

            public override int GetLocalPort()
            {
                return _port;
            }

            public override void EndOfRequest()
            {
                base.EndOfRequest();
                // Set only after the base has finished the response, which releases the wait in
                // Process.
                Done.Set();
            }
        }
    }
}
