using System;
using System.Net;
using System.Net.Security;

namespace EvteTo.Util.Sspi
{
   /// <summary>
   /// The client side of an integrated-authentication handshake for the current logon account:
   /// each call to <see cref="GetNextToken"/> takes the server's last token (null on the first call)
   /// and gives the token to send next, until the context is established.
   /// </summary>
   public class WindowsSspiInitiator : IDisposable
   {
      private readonly NegotiateAuthentication _context;

      /// <param name="targetName">The service principal name of the server, e.g. "host/sso.example.org".</param>
      /// <param name="package">The security package to negotiate with.</param>
      public WindowsSspiInitiator(string targetName, SspiPackageType package)
      {
         if (targetName == null)
         {
            throw new ArgumentNullException(nameof(targetName));
         }
         TargetName = targetName;
         Package = package;
         _context = new NegotiateAuthentication(new NegotiateAuthenticationClientOptions
         {
            Package = package.ToString(),
            TargetName = targetName,
            Credential = CredentialCache.DefaultNetworkCredentials
         });
      }

      private string TargetName { get; set; }

      private SspiPackageType Package { get; set; }

      /// <summary>
      /// Advances the handshake with the server's token and returns the client token to send
      /// (null when the context is complete and nothing is left to send).
      /// </summary>
      /// <exception cref="InvalidOperationException">The security package refused the handshake.</exception>
      public byte[] GetNextToken(byte[] serverToken)
      {
         NegotiateAuthenticationStatusCode status;
         var token = _context.GetOutgoingBlob(serverToken, out status);
         if (status != NegotiateAuthenticationStatusCode.Completed && status != NegotiateAuthenticationStatusCode.ContinueNeeded)
         {
            throw new InvalidOperationException(string.Format(
               "The {0} security context for '{1}' could not be initialized: {2}.", Package, TargetName, status));
         }
         return token;
      }

      public void Dispose()
      {
         _context.Dispose();
      }
   }
}
