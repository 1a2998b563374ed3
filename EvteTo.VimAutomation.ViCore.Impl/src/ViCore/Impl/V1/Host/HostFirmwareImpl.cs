/*
 * Wraps a host's firmware system. The constructor fixes the upload URL, the owning host, the
 * managed object reference and a Uid built from the host's Uid, and none of these change
 * afterwards. ExtensionData is the only part that changes: it is fetched from the server on its
 * first read, under a lock on the instance, and LockUpdates and UnlockUpdates decide whether that
 * fetch may run. The fetch goes through the host's client, so the host passed in must also be a
 * VIObjectInterop.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   ///<summary>
   ///Implementation of VMHostFirmware.
   ///</summary>
   [Obsolete("The type will be renamed to VMHostFirmware in a future release.")]
   public class HostFirmwareImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Host.HostFirmwareInterop,
                                   EvteTo.VimAutomation.ViCore.Types.V1.Host.HostFirmware
   {
      private readonly EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _host;
      private readonly string _vmHostId;
      private readonly string _uploadUrl;
      private readonly EvteTo.Vim.ManagedObjectReference _hostFirmwareSystemMoRef;
      private readonly string _uid;

      /// <summary>
      /// Starts as the view handed to the constructor and is replaced by a fresh server view on the
      /// first ExtensionData read made while updates are not locked.
      /// </summary>
      private Vim.HostFirmwareSystem _extensionData;
      private bool _extensionDataUpdated;
      /// <summary>
      /// Set by LockUpdates; while it is true, ExtensionData returns whatever it currently holds
      /// and does not fetch.
      /// </summary>
      private bool _lock;

      public string UploadUrl { get { return _uploadUrl; } }

      [Obsolete("Use VMHost")]
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost Host
      {
         get 
         {
            // Logs the obsolete warning on every read, then returns the same host that VMHost
            // returns.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_HostFirmwareImpl_Host_Obsolete, true);
            return _host;
         }
      }
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
      {
         get
         {
            return _host;
         }
      }

      public string VMHostId
      {
         get
         {
            return _vmHostId;
         }
      }

      public string Uid { get { return _uid; } }

      internal HostFirmwareImpl(string uploadUrl, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost host,
                                EvteTo.Vim.ManagedObjectReference hostFirmwareSystemRef,
                                EvteTo.Vim.HostFirmwareSystem extensionData)
      {
         _uploadUrl = uploadUrl;
         _host = host;
         _vmHostId = host.Id;
         _extensionData = extensionData;
         _hostFirmwareSystemMoRef = hostFirmwareSystemRef;
         // The Uid is the host's Uid with a HostFirmware RDN appended, whose value is the string
         // form of the firmware system reference.
         _uid = DistinguishedName.AppendRdn(host.Uid, "HostFirmware",
                                            EvteTo.VimAutomation.ViCore.Impl.V1.InteropHelper.ConvertToStringId(hostFirmwareSystemRef));
      }

      #region ExtensionData members

      public object ExtensionData
      {
         get
         {
            lock (this)
            {
               // The updated flag is set only after a fetch returns, so a fetch that throws is
               // tried again on the next read. A read made while locked leaves the flag false, so
               // the first read after UnlockUpdates still fetches once.
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = UpdateExtensionData();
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
      /// With no firmware system reference this returns null; ExtensionData then stores null and
      /// marks itself updated, which replaces any view given to the constructor. Otherwise it
      /// builds a new view on the client's connection, loads its data from the server and rethrows
      /// any failure as the client's converted error.
      /// </summary>
      private EvteTo.Vim.HostFirmwareSystem UpdateExtensionData()
      {
         EvteTo.Vim.HostFirmwareSystem view = null;
         if (_hostFirmwareSystemMoRef != null)
         {
            var service = (EvteTo.VimAutomation.ViCore.Impl.V1.Service.ConnectivityServiceImpl)
                          ((VIObjectInterop) _host).GetClient().ConnectivityService;
            view = new EvteTo.Vim.HostFirmwareSystem(service.ViNetClient, _hostFirmwareSystemMoRef);
            try
            {
               view.UpdateViewData();
            }
            catch (System.Exception e)
            {
               throw ((VIObjectInterop) _host).GetClient().ErrorService.ConvertRawServerException("Client20_HostFirmwareImpl_UpdateExtensionData_ViError", e);
            }
         }
         return view;
      }

      #endregion

      public override string ToString()
      {
         // Reads Name through VMHost, so the host must not be null.
         return string.Format("VMHostFirmware:{0}", VMHost.Name);
      }
   }
}
