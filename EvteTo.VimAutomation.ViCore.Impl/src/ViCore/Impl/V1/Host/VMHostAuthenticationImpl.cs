/*
 * Represents a host's authentication manager. The domain, trusted domains and membership status
 * are fixed at construction, while the server view behind ExtensionData is refreshed on first
 * read. Create is a factory: it takes a property set already retrieved from the server, builds a
 * manager view filled with its info property, and hands that view to the system management
 * service, which returns the instance. The static class info registers the info property with
 * ApiVersion.V2. The owning host is resolved on first use, either from a stored Uid or by asking
 * for the host that owns this manager.
 */
using System;
using EvteTo.Vim;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.Cis.Core.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   /// Implemenatation for the VMHostAuthentication.
   /// </summary>
   public class VMHostAuthenticationImpl : VIObjectImpl,
                                           VMHostAuthenticationInterop,
                                           EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostAuthentication, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
   {
      #region Members

      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _vmHost;
      private readonly string _vmHostUid;
      private readonly string _domain;
      private readonly string[] _trustedDomains;
      /// <summary>
      /// Nullable; a null value passes through unchanged to the DomainMembershipStatus property.
      /// </summary>
      private readonly DomainMembershipStatus? _domainMembershipStatus;

      #endregion

      #region ManagedClassInfo

      private static readonly ManagedClassInfo s_classInfo;
      static VMHostAuthenticationImpl()
      {
         s_classInfo = new ManagedClassInfo(
            "HostAuthenticationManager",
            typeof(VMHostAuthenticationImpl),
            "HostAuthenticationManager",
            new Dictionary<string, ApiVersion>());
         // Registers info, tagged with ApiVersion.V2, as the property that Create later reads from
         // the retrieved set.
         s_classInfo.Properties.Add("info", ApiVersion.V2);
      }

      internal static ManagedClassInfo ClassInfo
      {
         get { return s_classInfo; }
      }

      internal static VMHostAuthenticationImpl Create(ManagedObjectReference moRef, VimClient client,
                                           Dictionary<string, Object> props, object extensionData)
      {
         // The dictionary indexer throws KeyNotFoundException if info is not in the set, and the
         // cast throws InvalidCastException if the value is not a HostAuthenticationManagerInfo.
         var info = (HostAuthenticationManagerInfo)props["info"];
         var hostAuthenticationManager = new HostAuthenticationManager(client.ConnectivityService.ViNetClient, moRef);
         var dynamicProperty = new DynamicProperty { Name = "info", Val = info };
         // Wraps the info as a one-property ObjectContent for the manager's reference, so
         // SetViewData can fill the view from data already in hand.
         var objectContent = new ObjectContent { Obj = moRef, PropSet = new[] { dynamicProperty } };
         hostAuthenticationManager.SetViewData(objectContent, new[] { "info" });

         // The second argument is passed as null; the service builds the result from the filled
         // view.
         return client.SystemManagementService.CreateVMHostAuthenticationFromInfo(hostAuthenticationManager, null);
      }

      #endregion


      #region Constructors

      internal VMHostAuthenticationImpl(string vmHostUid, string domain, string[] trustedDomains, 
                                        DomainMembershipStatus? domainMembershipStatus,
                                        HostAuthenticationManager extensionData, ManagedObjectReference moRef, 
                                        VIAutomation client)
         : base(moRef, null, "HostAuthenticationManager", client)
      {
         _vmHostUid = vmHostUid;
         _domain = domain;
         _trustedDomains = trustedDomains;
         _domainMembershipStatus = domainMembershipStatus;
         // This view is only a starting value: the first ExtensionData read made while unlocked
         // replaces it with a freshly fetched one.
         _extensionData = extensionData;
      }      

      #endregion

      #region Implementation of VMHostAuthenticationInterop

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               _vmHost = InitializeVMHost();      
            }
            return _vmHost;
         }
      }

      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost InitializeVMHost()
      {
         // If the stored Uid is null or empty, it asks the system management service for the host
         // that owns this manager's reference; otherwise it creates a lazy host object from the
         // Uid.
         return !string.IsNullOrEmpty(_vmHostUid)
                   ? MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(_vmHostUid)
                   : this.VimClient.SystemManagementService.GetHostByAuthenticationManager(MoRef);
      }

      /// <summary>
      /// Redeclared as private so the inherited Name is hidden on this class; it still returns the
      /// base value.
      /// </summary>
      private new string Name
      {
         get { return base.Name; }
      }

      public string Domain
      {
         get { return _domain; }
      }

      public string[] TrustedDomains
      {
         get { return _trustedDomains; }
      }

      public EvteTo.VimAutomation.ViCore.Types.V1.Host.DomainMembershipStatus? DomainMembershipStatus
      {
         get { return _domainMembershipStatus; }
      }

      #endregion      
         
      #region ExtensionData members

      /// <summary>
      /// Describes underlyint HostAuthentication object of VMHost.
      /// </summary>
      public virtual object ExtensionData
      {
         get
         {
            lock (this)
            {
               // The updated flag is set only after a fetch succeeds, so a failed fetch is retried
               // on the next read, and a read made while locked skips the fetch without marking it
               // done.
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = this.UpdateExtensionData();
                  _extensionDataUpdated = true;
               }
               return _extensionData;
            }
         }
      }

      void Types.V1.ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      /// <summary>
      /// Always builds a new view from MoRef and queries the server; any failure is rethrown as the
      /// client's converted error.
      /// </summary>
      private HostAuthenticationManager UpdateExtensionData()
      {
         HostAuthenticationManager view = new HostAuthenticationManager(this.VimClient.ConnectivityService.ViNetClient, MoRef);
         try
         {
            view.UpdateViewData();
         }
         catch (Exception e)
         {
            throw this.VimClient.ErrorService.ConvertRawServerException(
               "Client20_VMHostAuthenticationImpl_UpdateExtensionData_ViError",
               e);
         }
         return view;
      }

      /// <summary>
      /// Read and written only inside lock(this), together with _extensionDataUpdated and _lock.
      /// </summary>
      private HostAuthenticationManager _extensionData;
      private bool _extensionDataUpdated;
      private bool _lock;

      #endregion
   }
}
