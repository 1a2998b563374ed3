/*
 * Holds a fixed snapshot of one Fibre Channel host bus adapter. The constructor passes the fields
 * that every adapter shares to HbaImpl and keeps the node and port world wide names, the port type
 * and the speed itself. The getters return those four values unchanged.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
   public class FibreChannelHbaImpl : HbaImpl, FibreChannelHbaInterop
   {
      /// <summary>
      /// These four values are set once in the constructor and never change, so the object shows
      /// the adapter only as it was when the object was built.
      /// </summary>
      private readonly long _nodeWorldWideName;
      private readonly FibreChannelPortType _portType;
      private readonly long _portWorldWideName;
      private readonly long _speed;


      internal FibreChannelHbaImpl(int bus, string device, string driver, string key, string model, string pci,
         string status, HbaType type, string vmHostId, string hostStorageSystemId, long nodeWorldWideName,
         FibreChannelPortType portType, long portWorldWideName, long speed, string[] scsiLunIds, VIAutomation client,
         EvteTo.Vim.HostFibreChannelHba extensionData)
         : base(bus, device, driver, key, model, pci, status, type, vmHostId, hostStorageSystemId, scsiLunIds, client,
            extensionData)
      {
         _nodeWorldWideName = nodeWorldWideName;
         _portType = portType;
         _portWorldWideName = portWorldWideName;
         _speed = speed;
      }

      public long NodeWorldWideName
      {
         get { return _nodeWorldWideName; }
      }

      public FibreChannelPortType PortType
      {
         get { return _portType; }
      }

      public long PortWorldWideName
      {
         get { return _portWorldWideName; }
      }

      public long Speed
      {
         get { return _speed; }
      }
   }
}
