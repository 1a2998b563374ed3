using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Keeps the session's default servers in the global variables $DefaultVIServer (the server
   /// used when a cmdlet gets no -Server) and $DefaultVIServers (every default server, the most
   /// recently connected first; in Single mode only that one).
   /// </summary>
   public static class SessionStateManager
   {
      public const string DefaultVIServerVariableName = "global:DefaultVIServer";
      public const string DefaultVIServersVariableName = "global:DefaultVIServers";

      public static VIServerInterop GetDefaultVISeverFromPSVariable(SessionState sessionState)
      {
         return Unwrap(sessionState.PSVariable.GetValue(DefaultVIServerVariableName)) as VIServerInterop;
      }

      internal static VIServerInterop[] GetDefaultVISeverFromPSVariableAsArray(SessionState sessionState)
      {
         var server = GetDefaultVISeverFromPSVariable(sessionState);
         return server == null ? new VIServerInterop[0] : new[] { server };
      }

      /// <summary>
      /// The default servers, the most recently connected first; an empty array when there are none.
      /// </summary>
      public static VIServerInterop[] GetDefaultVISeversFromPSVariable(SessionState sessionState)
      {
         var value = Unwrap(sessionState.PSVariable.GetValue(DefaultVIServersVariableName));
         var single = value as VIServerInterop;
         if (single != null)
            return new[] { single };

         var list = value as IEnumerable;
         if (list == null)
            return new VIServerInterop[0];

         return list.Cast<object>().Select(Unwrap).OfType<VIServerInterop>().ToArray();
      }

      public static void ClearDefaultVISeverPSVariable(SessionState sessionState)
      {
         sessionState.PSVariable.Set(DefaultVIServerVariableName, null);
      }

      /// <summary>
      /// Makes the servers the default ones, the last of them becoming $DefaultVIServer. In
      /// Multiple mode they go before the servers already there; in Single mode they replace them.
      /// </summary>
      public static void AddServerToDefaultVIServersPSVariables(IEnumerable<VIServerInterop> servers, SessionState sessionState, PSHost host)
      {
         if (servers == null)
            return;

         var defaults = SettingsManager.AllowMultipleServerConnections
            ? GetDefaultVISeversFromPSVariable(sessionState).ToList()
            : new List<VIServerInterop>();

         foreach (var server in servers.Where(s => s != null))
         {
            defaults.RemoveAll(s => ReferenceEquals(s, server));
            defaults.Insert(0, server);
         }

         if (!SettingsManager.AllowMultipleServerConnections && defaults.Count > 1)
            defaults.RemoveRange(1, defaults.Count - 1);

         SetDefaultServers(sessionState, defaults);
         if (defaults.Count > 0)
            sessionState.PSVariable.Set(DefaultVIServerVariableName, defaults[0]);
      }

      /// <summary>
      /// Takes the server out of $DefaultVIServers; when it was $DefaultVIServer, the next default
      /// server (if any) takes its place.
      /// </summary>
      public static void RemoveServerFromDefaultVISeversPSVariable(VIServerInterop server, SessionState sessionState, PSHost host)
      {
         var defaults = GetDefaultVISeversFromPSVariable(sessionState).ToList();
         defaults.RemoveAll(s => ReferenceEquals(s, server));
         SetDefaultServers(sessionState, defaults);

         var current = GetDefaultVISeverFromPSVariable(sessionState);
         if (current == null || ReferenceEquals(current, server))
            sessionState.PSVariable.Set(DefaultVIServerVariableName, defaults.Count > 0 ? defaults[0] : null);
      }

      private static void SetDefaultServers(SessionState sessionState, List<VIServerInterop> servers)
      {
         sessionState.PSVariable.Set(DefaultVIServersVariableName, servers.ToArray());
      }

      private static object Unwrap(object value)
      {
         var psObject = value as PSObject;
         return psObject != null ? psObject.BaseObject : value;
      }
   }
}
