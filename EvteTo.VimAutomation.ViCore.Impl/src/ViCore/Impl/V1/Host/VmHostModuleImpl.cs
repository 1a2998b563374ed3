using System;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   /// Implementation of the VmHostModule interface
   /// </summary>
   public class VmHostModuleImpl : VersionedObjectImpl, VmHostModuleInterop
   {
      private readonly String _connectionId;

      private readonly String _name;
      private readonly String _options;

      private readonly String _uid;

      private VMHost _vmHost;

      #region Public properties

      /// <summary>ID of the connection this module was retrieved through</summary>
      [Obsolete("Use VMHost instead")]
      public String ServerId
      {
         get
         {
            // This warns on every access, then still returns the value, to keep old scripts
            // working.
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Impl.Resources.Strings.Client20_VmHostModuleImpl_ServerId_Obsolete, true);
            return _connectionId;
         }
      }

      /// <summary>Server this module was retrieved from</summary>
      [Obsolete("Use VMHost instead")]
      public VIServer Server
      {
         get
         {
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Impl.Resources.Strings.Client20_VmHostModuleImpl_Server_Obsolete, true);
            // This can return a result only while the connection is still registered with the
            // client manager.
            return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId);
         }
      }

      /// <summary>Name of the ESX module</summary>
      public String Name
      {
         get { return _name; }
      }

      /// <summary>Options that are configured to be passed to the VMkernel module.
      /// Associated with the ESX parameter, parm_string</summary>
      public String Options
      {
         get { return _options; }
      }

      #endregion

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public String Uid
      {
         get { return _uid; }
      }

      /// <summary>
      /// VMHost this module belongs to
      /// </summary>
      public VMHost VMHost
      {
         get { return _vmHost; }
      }
      #region Internal methods

      /// <summary>
      /// Unlike the other host objects, the host here is created eagerly as a lazy proxy from the
      /// UID, so no client lookup is needed to read VMHost.
      /// </summary>
      internal VmHostModuleImpl(String vmHostId, String name, String options, VIAutomation client)
      {
         _connectionId = client.ConnectionId;
         _name = name;
         _options = options;

         var vmHostUid = DistinguishedName.AppendRdn(_connectionId, "VMHost", vmHostId);
         // The module UID nests under the host UID and is keyed by module name.
         _uid = DistinguishedName.AppendRdn(vmHostUid, "VmHostModule", _name);
         // The proxy is built from the UID alone; any server query is deferred to the proxy.
         _vmHost = MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(vmHostUid);
      }

      #endregion

      /// <summary>
      /// Returns the string representation of this object.
      /// </summary>
      /// <returns>The string representation of this object.</returns>
      public override String ToString()
      {
         return Name;
      }
   }
}
