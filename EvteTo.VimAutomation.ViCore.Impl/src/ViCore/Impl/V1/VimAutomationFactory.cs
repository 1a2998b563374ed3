using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Logging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   /// <summary>
   /// Handler raised for connection events.
   /// </summary>
   public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);
   /// <summary>
   /// Resolves the VimClient for a connection id.
   /// </summary>
   public delegate VimClient ClientByConnectionIdCallback(string connectionId);

   /// <summary>
   /// Marked as flags, yet Password is 0 and so can never be tested with HasFlag. Invalid is -1,
   /// which has every bit set, so any HasFlag test against Invalid succeeds. Compare with equality
   /// instead.
   /// </summary>
   [Flags]
   public enum AuthenticationType
   {
      /// <summary>
      /// Supports no competed authentication types.
      /// <para>Supported authentication types should be set with <see cref="EvteTo.VimAutomation.ViCore.Types.V1.VimServer.SupportedAuthentication"/>.</para>
      /// </summary>
      Invalid = -1,

      /// <summary>
      /// Uses the traditional login method to establish a connection to the server.
      /// This is also the default authentication type.
      /// </summary>
      Password = 0,

      /// <summary>
      /// Uses SSPI authentication to establish a connection to the platform services.
      /// SSPI authentication is only supported on windows platforms with domain joined accounts.
      /// </summary>
      SSPI = 1,

      /// <summary>
      /// Uses SOAP Authentication to establish a connection to the server with provided credentials.
      /// </summary>
      SoapSessionId = 2,
   }
}
