using System;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Sdk.Types.V1;
using Vim = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using System.Drawing;

#if !VI_INTEROP
using EvteTo.VimAutomation.ViCore.Common;
using VMGuestInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest.VMGuestInterop;
#endif

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest
{
   public class VMGuestImpl : VersionedObjectImpl, VMGuestInterop, VMGuest, EvteTo.VimAutomation.Client20.VMGuestImpl
   {
      private readonly string _connectionId;
      private readonly string _guestFamily;
      private readonly string _guestId;
      private VirtualMachine _vm;
      private readonly Vim.GuestInfo _extensionData;

      internal VMGuestImpl(string osFullName, string[] ipAddress, GuestState state,
         DiskInfo[] disks, string hostName, NicInfo[] nics, int? screenHeight,
         int? screenWidth, string vmUid, string vmName, string guestFamily, string guestId, string configuredGuestId,
         string runtimeGuestId, VIAutomation client, Vim.GuestInfo extensionData)
      {
         OSFullName = osFullName;
         IPAddress = ipAddress;
         State = state;
         Disks = disks;
         HostName = hostName;
         Nics = nics;
         ScreenDimensions = (!screenWidth.HasValue || !screenHeight.HasValue) ?
               (Size?)null :
               new Size(screenWidth.Value, screenHeight.Value);
         VmName = vmName;
         _guestFamily = guestFamily;
         _guestId = guestId;
         ConfiguredGuestId = configuredGuestId;
         RuntimeGuestId = runtimeGuestId;
         _connectionId = client.ConnectionId;
         Uid = DistinguishedName.AppendRdn(vmUid, "VMGuest", String.Empty);
         _extensionData = extensionData;
         ToolsVersion = GetFormattedToolsVersion(extensionData.ToolsVersion);
      }

      string VimAutomation.Types.VMGuest.GuestFamily
      {
         get { return _guestFamily; }
      }

      public string OSFullName { get; }
      public string[] IPAddress { get; }
      public GuestState State { get; }
      public DiskInfo[] Disks { get; }
      public string HostName { get; }
      public NicInfo[] Nics { get; }
      public Size? ScreenDimensions { get; }
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      [Obsolete("Use Uid instead.", false)]
      public string VmId
      {
         get { return DistinguishedName.GetRdnValue(Uid, "VirtualMachine"); }
      }

      public VirtualMachine VM
      {
         get
         {
            if (_vm == null)
            {
               InitializeVM();
            }
            return _vm;
         }
      }

      public string VmUid
      {
         get { return DistinguishedName.GetParentDn(Uid, "VirtualMachine"); }
      }

      public string VmName { get; }
      public string Uid { get; }

      string VMGuest.GuestFamily
      {
         get { return _guestFamily; }
      }

      [Obsolete("GuestId property is deprecated. Please use ConfiguredGuestId and RuntimeGuestId properties instead.")]
      public string GuestId
      {
         get
         {
            ShowObsoleteWarningForGuestIdParameter();
            return _guestId;
         }
      }

      public string ConfiguredGuestId { get; }
      public string RuntimeGuestId { get; }

      public string ToolsVersion
      {
         get;
      }

      private void ShowObsoleteWarningForGuestIdParameter()
      {
         Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Core_VMGuestImpl_ShowObsoleteWarningForGuestIdParameter_GuestIdObsolete, false);
      }

      private void InitializeVM()
      {
         var vmId = DistinguishedName.GetRdnValue(Uid, "VirtualMachine");

         var client = (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         _vm = client.InventoryService.GetVM(
            new[] { vmId }, null, null,
            null, true,
            null, null)[0];
      }

      public override string ToString()
      {
         return string.Format("{0}:{1}", VmName, OSFullName);
      }

      private static string GetFormattedToolsVersion(string rawVersionString)
      {
         int version, major, minor, patch;
         var formattedVersion = string.Empty;

         if (Int32.TryParse(rawVersionString, out version) && version > 0 && version != Int32.MaxValue)
         {
            major = (version >> 10) & 0x1f;
            minor = (version >> 5) & 0x1f;
            patch = version & 0x1f;
            formattedVersion = string.Format("{0}.{1}.{2}", major, minor, patch);
         }
         return formattedVersion;
      }

      #region ExtensionData

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      #endregion
   }
}
