/*
 * Wraps a virtual floppy drive read from the server, passing it to the base class under the
 * "FloppyDrive" type name and then reading its backing object to learn where the disk comes from.
 * An image backing yields FloppyImagePath, a remote device backing yields RemoteDevice and a host
 * device backing yields HostDevice. The fields are written only in the constructor.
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
   internal class FloppyDriveImpl : VirtualDeviceImpl, FloppyDriveInterop
   {
      private string _floppyImage;
      private string _hostDevice;
      private string _remoteDevice;

      public string FloppyImagePath { [DebuggerStepThrough] get { return _floppyImage; } }

      public string HostDevice { [DebuggerStepThrough] get { return _hostDevice; } }

      public string RemoteDevice { [DebuggerStepThrough] get { return _remoteDevice; } }

      internal FloppyDriveImpl(VirtualFloppy floppy, string parentId, VimClient client)
         : base(floppy, parentId, "FloppyDrive", client)
      {
         // The checks run in this order and stop at the first match. A null or unrecognized
         // backing leaves all three paths null.
         var floppyBackingInfo = floppy.Backing;

         if (floppyBackingInfo is VirtualFloppyImageBackingInfo)
         {
            _floppyImage = ((VirtualFloppyImageBackingInfo)floppyBackingInfo).FileName;
         }
         else if (floppyBackingInfo is VirtualFloppyRemoteDeviceBackingInfo)
         {
            _remoteDevice = ((VirtualFloppyRemoteDeviceBackingInfo)floppyBackingInfo).DeviceName;
         }
         else if (floppyBackingInfo is VirtualFloppyDeviceBackingInfo)
         {
            _hostDevice = ((VirtualFloppyDeviceBackingInfo)floppyBackingInfo).DeviceName;
         }
      }
   }
}
