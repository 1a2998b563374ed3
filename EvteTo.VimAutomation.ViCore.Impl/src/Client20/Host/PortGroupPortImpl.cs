/*
 * Describes one port of a port group by its key, its list of MAC addresses and its type.
 */
using System;

using EvteTo.VimAutomation.Types.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface PortGroupPortImpl : EvteTo.VimAutomation.Types.Host.PortGroupPort
   {
      string Key { get; }

      string[] Mac { get; }

      string Type { get; }
   }
}
