using System;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net;
using EvteTo.ImageBuilder.Commands;
using EvteTo.ImageBuilder.Impl;
using ImageFactory;
using Xunit;
using Xunit.Abstractions;

namespace EvteTo.VimAutomation.Tests.ImageFactoryJobs
{
    /// <summary>
    /// The image builder cmdlets against the image factory stand-in hosted in process.
    /// </summary>
    public class ImageFactoryJobTests
    {
        private readonly ITestOutputHelper output;

        public ImageFactoryJobTests(ITestOutputHelper output)
        {
            this.output = output;
        }

        [Fact]
        public void AddedDepotsProfilesAreListed()
        {
            // IfServer.Instance reads the URL once, on first use, and keeps it for the process: set it
            // before any cmdlet runs, and host the stand-in on the port that URL names.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(IfServer.UrlVariable)))
            {
                Environment.SetEnvironmentVariable(IfServer.UrlVariable, $"http://127.0.0.1:{LoopbackServer.FreePort()}{ImageFactoryServer.Path}");
            }
            var url = new Uri(Environment.GetEnvironmentVariable(IfServer.UrlVariable));
            var server = new ImageFactoryServer(Path.Combine(AppContext.BaseDirectory, "depot.json"));
            try
            {
                server.Start(url.Port);
            }
            catch (HttpListenerException e)
            {
                output.WriteLine($"Skipped: the image factory client is fixed to {url}, whose port is taken ({e.Message}).");
                return;
            }
            try
            {
                using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
                ps.AddCommand("Import-Module").AddParameter("Name", typeof(AddDepot).Assembly.Location).Invoke();
                ps.Commands.Clear();
                var depots = ps.AddCommand("Add-EsxSoftwareDepot").AddParameter("DepotUrl", new[] { "http://depot.test/main/index.xml" }).Invoke();
                ps.Commands.Clear();
                var profiles = ps.AddCommand("Get-EsxImageProfile").Invoke().Select(p => (string)p.Properties["Name"].Value).ToArray();

                Assert.Empty(ps.Streams.Error);
                Assert.Equal("http://depot.test/main/index.xml", Assert.Single(depots).Properties["DepotUrl"].Value);
                Assert.Equal(new[] { "Base-1.0-standard", "Base-1.0-no-tools" }, profiles);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
