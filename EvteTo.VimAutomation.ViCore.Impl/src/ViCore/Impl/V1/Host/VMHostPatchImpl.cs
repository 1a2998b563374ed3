/*
 * Represents one patch known for a host, built either from a patch manager status entry or from an
 * explicit id, install date and description. Only the host id and connection id are kept: the
 * client is looked up by connection id on each call, and the host object is looked up on first use
 * and then cached. The Uid joins type name, server URI, host id and patch id.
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
   /// <summary>
   /// A patch that is installed on a VMHost or specified by the patch status result
   /// for the scan command.
   /// </summary>
   public class VMHostPatchImpl : VersionedObjectImpl, VMHostPatchInterop
   {
      /// <summary>
      /// Patch identifier; it is also the last segment of the Uid and the ToString result.
      /// </summary>
      private readonly String _id;
      /// <summary>
      /// Kept instead of a client reference, so the client is resolved through the client manager
      /// whenever it is needed.
      /// </summary>
      private readonly String _connectionId;
      private readonly String _vmHostId;
      private readonly String _uid;
      /// <summary>
      /// Null until the VMHost property first runs and InitializeHost fills it.
      /// </summary>
      private VMHost _vmHost;
      /// <summary>
      /// Nullable because the status-based constructor leaves both install date and description
      /// unset.
      /// </summary>
      private DateTime? _installDate;
      private String _description;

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
            // The lookup runs only while no host is cached; once a non-null host is stored, later
            // calls reuse it.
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

      public DateTime? InstallDate
      {
         get { return _installDate; }
      }

      public String Description
      {
         get { return _description; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public String Uid
      {
         get { return _uid; }
      }

      /// <param name="hostId"></param>
      /// <param name="patchStatus"></param>
      /// <param name="client"></param>
      internal VMHostPatchImpl(String hostId, HostPatchManagerStatus patchStatus, VIAutomation client)
      {
         _id = patchStatus.Id;
         _vmHostId = hostId;
         _connectionId = client.ConnectionId;
         // Example: with host id host-12 and patch id p1, the Uid is "VMHostPatchImpl-", then the
         // server URI, then "-host-12-p1". GetType() gives the runtime type, so a subclass would
         // put its own name first.
         _uid = GetType().Name + "-" + client.ServerUri + "-" + hostId + "-" + _id;
         // not available from this source
         _installDate = null;
         _description = null;
      }

      internal VMHostPatchImpl(String id, String hostId, DateTime installDate, String description, VIAutomation client)
      {
         _id = id;
         _vmHostId = hostId;
         _installDate = installDate;
         _description = description;
         _connectionId = client.ConnectionId;
         // Same Uid scheme as the status-based constructor, so both ways of building a patch for
         // the same host and id give equal Uids.
         _uid = GetType().Name + "-" + client.ServerUri + "-" + hostId + "-" + id;
      }

      /// <summary>
      /// Returns the string representation of this object.
      /// </summary>
      /// <returns>The string representation of this object.</returns>
      public override String ToString()
      {
         // Only the patch id is shown, without host or server.
         return Id;
      }
   }
}
