/*
 * Describes an iSCSI target reached through an adapter: address, optional port, authentication
 * settings, target type, and the adapter's key and name.
 */
using System;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

using EvteTo.VimAutomation.Client20.Host.Storage;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   public interface IScsiHbaTargetImpl : EvteTo.VimAutomation.Types.Host.Storage.IScsiHbaTarget, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Address { get; }

      /// <summary>
      /// Nullable, so it is null when no port value is present.
      /// </summary>
      int? Port { get; }

      string IScsiHbaKey { get; }

      IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      IScsiHbaTargetType Type { get; }

      string IScsiHbaName { get; }
   }
}
