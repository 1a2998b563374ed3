/*
 * Runs a full session of the Hv client against an HTTPS connection server hosted in process on a
 * loopback port, backed by an inventory loaded from the test's data file. The server records open
 * sessions in that inventory, so the test checks login and logout through inventory.Sessions as
 * well as through the client's replies. The server's certificate goes into the current user's root
 * store before any call and is removed in the finally block, even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EvteTo.Hv;
using HvServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.HvServerJobs
{
   /// <summary>
   /// The Hv client (AlvoviaClientImpl, as built by its public constructor) against the connection server
   /// stand-in hosted in process on a free port.
   /// </summary>
   public class HvServerJobTests
   {
      /// <summary>
      /// Builds the client's password type from the UTF-8 bytes of plain text, so each login call
      /// can take a literal password.
      /// </summary>
      private static EvteTo.Hv.SecureString Password(string text) =>
         new EvteTo.Hv.SecureString { Utf8String = Encoding.UTF8.GetBytes(text) };

      [Fact]
      public void LoginListsTheInventoryAndLogoutEndsTheSession()
      {
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, HvServer.Program.DataFileName));
         var user = inventory.Users[0];
         using var server = new HvApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         // The client always speaks https and has no certificate setting of its own: the stand-in's
         // self-signed certificate is trusted for the current user while the test runs.
         using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
         store.Open(OpenFlags.ReadWrite);
         store.Add(server.Certificate);
         try
         {
            var client = new AlvoviaClientImpl("127.0.0.1", port: server.Port);
            var authentication = client.Services.AuthenticationManager;

            // The password is the right one with an "x" appended, so the name and domain are valid
            // and only the password is wrong.
            var refused = Assert.Throws<VimException>(() =>
               authentication.AuthenticationManager_Login(user.Name, Password(user.Password + "x"), user.Domain));
            Assert.Equal("password", Assert.IsType<InvalidArgument>(refused.MethodFault).ParameterName);
            // A refused login must leave no session behind in the inventory.
            Assert.Empty(inventory.Sessions);

            authentication.AuthenticationManager_Login(user.Name, Password(user.Password), user.Domain);
            Assert.Single(inventory.Sessions);

            var roles = client.Services.Role.Role_List();
            Assert.Equal(inventory.Roles.Select(r => r.Name), roles.Select(r => r.Base.Name));
            // The permissions the inventory grants to the first role returned, by id and in
            // inventory order, must match the ones the client got with that role.
            var granted = inventory.Permissions.Where(p => p.Role == roles[0].Id.Id).Select(p => p.Id);
            Assert.Equal(granted, roles[0].Data.Permissions.Select(p => p.Id));

            var permissions = client.Services.Permission.Permission_List();
            Assert.Equal(inventory.Permissions.Select(p => p.Role), permissions.Select(p => p.Base.Role.Id));

            var groups = client.Services.AccessGroup.AccessGroup_List();
            Assert.Equal(inventory.AccessGroups.Select(g => g.Name), groups.Select(g => g.Base.Name));

            authentication.AuthenticationManager_Logout();
            Assert.Empty(inventory.Sessions);
            // After logout the same client is refused with a SecurityError, which shows that the
            // session really ended on the server.
            Assert.IsType<SecurityError>(Assert.Throws<VimException>(() => client.Services.Role.Role_List()).MethodFault);
         }
         finally
         {
            store.Remove(server.Certificate);
         }
      }
   }
}
