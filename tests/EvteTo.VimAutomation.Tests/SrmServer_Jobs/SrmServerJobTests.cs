/*
 * Tests ConnectSrmServers with both sites of a pair against an SrmApiServer that runs in this
 * process, loads its data from an inventory JSON file and listens on a free local port. One call
 * uses a wrong password for the paired site and must fail without leaving a session. A second call
 * logs in at both sites; the test checks the connection's data against the server's inventory and
 * its single session. Disconnecting must then empty the server's session list, and the server is
 * stopped in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Web.Services.Protocols;
using EvteTo.VimAutomation.Srm.Interop.V1;
using SrmServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.SrmServerJobs
{
    /// <summary>
    /// SrmServiceFactory's ConnectSrmServers (both sites of the pair) against the Srm server stand-in hosted in
    /// process: the login, the connection's data from the stand-in's inventory, and the logout at disconnect.
    /// </summary>
    public class SrmServerJobTests
    {
        private static SecureString Secure(string text)
        {
            var result = new SecureString();
            foreach (var c in text)
            {
                result.AppendChar(c);
            }
            return result;
        }

        [Fact]
        public void ConnectSrmServers_LogsInAtBothSitesAndDisconnectLogsOut()
        {
            // The inventory file is read from the test output folder, next to the test assembly.
            var server = new SrmApiServer(Path.Combine(AppContext.BaseDirectory, "SrmServer.inventory.json"));
            server.Start(LoopbackServer.FreePort());
            try
            {
                // The local site's password is right but the paired site's is wrong. The call must
                // throw a SoapException that names Site-B, and no session may remain.
                var refused = Assert.Throws<SoapException>(() => SrmServiceFactory.SrmService.SrmService.ConnectSrmServers(
                    "127.0.0.1", server.Port, "http", "administrator@site-a.local", Secure("Site-A-pass1"),
                    "administrator@site-b.local", Secure("wrong"), null));
                Assert.Contains("paired site 'Site-B'", refused.Message);
                Assert.Empty(server.Inventory.Sessions);

                // The local user is given with different capitals than in the refused call, and
                // the login still succeeds.
                var srm = SrmServiceFactory.SrmService.SrmService.ConnectSrmServers(
                    "127.0.0.1", server.Port, "http", "Administrator@Site-A.local", Secure("Site-A-pass1"),
                    "administrator@site-b.local", Secure("Site-B-pass1"), null);
                // Exactly one server session exists after the login. Its key becomes the
                // connection's SessionSecret, and its RemoteUser records the paired-site user.
                var session = Assert.Single(server.Inventory.Sessions.Values);
                Assert.True(srm.IsConnected);
                Assert.Equal(new Uri(server.Url), srm.ServiceUri);
                Assert.Equal("8.8.0", srm.Version);
                Assert.Equal("23456789", srm.Build);
                Assert.Equal(session.Key, srm.SessionSecret);
                Assert.Equal("administrator@site-b.local", session.RemoteUser);

                // Disconnecting logs out, so the connection reports not connected and the server's
                // session list is empty again.
                srm.GetClient().ConnectivityService.Disconnect();
                Assert.False(srm.IsConnected);
                Assert.Empty(server.Inventory.Sessions);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
