/*
 * Holds the outcome of a patch scan for one host: whether a patch applies, whether it is
 * installed, and whether it needs a reconnect or a restart. It is built either by copying those
 * flags from a patch manager status entry or from explicit values. It keeps only host and
 * connection ids, resolving the client on each call and the host object lazily on first use.
 */
using System;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostPatchResultImpl : VersionedObjectImpl, VMHostPatchResultInterop
   {
      private readonly String _id;
      private readonly String _connectionId;
      private readonly String _vmHostId;
      private readonly String _uid;

      /// <summary>
      /// The four flags are fixed at construction and map one-to-one to Applicable, Installed,
      /// ReconnectRequired and RestartRequired of the status entry.
      /// </summary>
      private readonly bool _isApplicable;
      private readonly bool _isInstalled;
      private readonly bool _needsReconnect;
      private readonly bool _needsRestart;
      private VMHost _vmHost;

      public String Id
      {
         get { return _id; }
      }

      public String VMHostId
      {
         get { return _vmHostId; }
      }

      public VMHost VMHost
      {
         get
         {
            // The host lookup runs once and its result is cached; while the lookup yields null, it
            // is attempted again on each access.
            if (_vmHost == null)
            {
               InitializeHost();
            }
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         _vmHost = client.MoService.GetMoById<VMHostInterop>(_vmHostId, true);
      }

      public bool IsApplicable
      {
         get { return _isApplicable; }
      }

      public bool IsInstalled
      {
         get { return _isInstalled; }
      }

      public bool NeedsReconnect
      {
         get { return _needsReconnect; }
      }

      public bool NeedsRestart
      {
         get { return _needsRestart; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         // Resolved anew on each call, so the result follows whatever the client manager holds for
         // this connection id at that moment.
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public String Uid
      {
         get { return _uid; }
      }

      internal VMHostPatchResultImpl(String hostId, HostPatchManagerStatus patchStatus, VIAutomation client)
      {
         _id = patchStatus.Id;
         _vmHostId = hostId;
         _isApplicable = patchStatus.Applicable;
         _isInstalled = patchStatus.Installed;
         _needsReconnect = patchStatus.ReconnectRequired;
         _needsRestart = patchStatus.RestartRequired;
         _connectionId = client.ConnectionId;
         // The Uid is type name, server URI, host id and patch id joined by hyphens; because it
         // starts with GetType().Name, a result and a patch with the same host and id get
         // different Uids.
         _uid = GetType().Name + "-" + client.ServerUri + "-" + hostId + "-" + _id;
      }

      internal VMHostPatchResultImpl(String id, String hostId, bool isApplicable, bool isInstalled,
        bool needsReconnect, bool needsRestart, VIAutomation client)
      {
         _id = id;
         _vmHostId = hostId;
         _isApplicable = isApplicable;
         _isInstalled = isInstalled;
         _needsReconnect = needsReconnect;
         _needsRestart = needsRestart;
         _connectionId = client.ConnectionId;
         // Identical scheme to the status-based constructor, so the Uid does not depend on which
         // constructor built the object.
         _uid = GetType().Name + "-" + client.ServerUri + "-" + hostId + "-" + id;
      }

      /// <summary>
      /// Returns the string representation of this object.
      /// </summary>
      /// <returns>The string representation of this object.</returns>
      public override String ToString()
      {
         return Id;
      }
   }
}
