/*
 * Wraps a virtual CD drive read from the server and exposes where its media comes from, chosen by
 * the type of its backing object. The constructor passes the device to the base class under the
 * "CDDrive" type name, then sets at most one of the ISO path, remote device or host device, and
 * the other two stay null.
 */
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   internal class CDDriveImpl : VirtualDeviceImpl, CDDriveInterop
   {
      private readonly string _isoPath;
      private readonly string _hostDevice;
      private readonly string _remoteDevice;

      public string IsoPath { [DebuggerStepThrough] get { return _isoPath; } }

      public string HostDevice { [DebuggerStepThrough] get { return _hostDevice; } }

      public string RemoteDevice { [DebuggerStepThrough] get { return _remoteDevice; } }

      internal CDDriveImpl(VirtualCdrom cd, string parentId, VimClient client)
         : base(cd, parentId, "CDDrive", client)
      {
         // An ISO, remote ATAPI or host ATAPI backing fills exactly one field. Any other backing,
         // or a null one, leaves all three properties null, because an `is` test on null is false.
         var CDBackingInfo = cd.Backing;

         if (CDBackingInfo is VirtualCdromIsoBackingInfo)
         {
            _isoPath = ((VirtualCdromIsoBackingInfo)CDBackingInfo).FileName;
         }
         else if (CDBackingInfo is VirtualCdromRemoteAtapiBackingInfo)
         {
            _remoteDevice = ((VirtualCdromRemoteAtapiBackingInfo)CDBackingInfo).DeviceName;
         }
         else if (CDBackingInfo is VirtualCdromAtapiBackingInfo)
         {
            _hostDevice = ((VirtualCdromAtapiBackingInfo)CDBackingInfo).DeviceName;
         }
      }
   }
}
