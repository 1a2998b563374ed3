using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Interface defining the information returned by a VMHostSnmp object.
   /// </summary>
   public interface VmHostSnmp : VIObjectCore
   {
      /// <summary>
      /// Whether or not the SNMP server is enabled.
      /// </summary>
      bool Enabled { get; }

      /// <summary>
      /// Port number of the SNMP agent. This value can be non-positive.
      /// </summary>
      int Port { get; }

      /// <summary>
      /// List of all the read-only communities on this host.
      /// </summary>
      string[] ReadOnlyCommunities { get; }

      /// <summary>
      /// Id of the VmHost.
      /// </summary>
      string VmHostId { get; }

      /// <summary>
      /// Array of all the trap targets on this SNMP agent.
      /// </summary>
      TrapTarget[] TrapTargets { get; }
   }
}
