using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   using System.Diagnostics;
   using Interop.V1.VirtualDevice;

   /// <summary>
   /// Wraps a platform SCSI controller; the controller type and bus-sharing mode are fixed at
   /// construction from the platform object.
   /// </summary>
   internal class ScsiControllerImpl : VirtualDeviceImpl, ScsiControllerInterop
   {
      private readonly ScsiBusSharingMode _busSharingMode;
      private readonly ScsiControllerType _type;

      // ScsiController

      public ScsiBusSharingMode BusSharingMode
      {
         [DebuggerStepThrough]
         get { return _busSharingMode; }
      }

      public ScsiControllerType Type
      {
         [DebuggerStepThrough]
         get { return _type; }
      }

      // ScsiControllerInterop

      int ScsiControllerInterop.Key
      {
         // The explicit interface member exposes the internal Key from the base device.
         [DebuggerStepThrough]
         get { return Key; }
      }

      // VirtualDevice

      public new int UnitNumber
      {
         // Re-declared as public so the base's internal unit number is visible through this type.
         [DebuggerStepThrough]
         get { return base.UnitNumber; }
      }

      // Constructors

      internal ScsiControllerImpl(VirtualSCSIController scsiController,
                                  string parentId,
                                  VIAutomation client)
         : base(scsiController, parentId, "ScsiController", client)
      {
         // Checks run in this order and the first match wins. A controller of any other subclass
         // keeps the default value of _type.
         if (scsiController is ParaVirtualSCSIController)
         {
            _type = ScsiControllerType.ParaVirtual;
         }
         else if (scsiController is VirtualBusLogicController)
         {
            _type = ScsiControllerType.VirtualBusLogic;
         }
         else if (scsiController is VirtualLsiLogicController)
         {
            _type = ScsiControllerType.VirtualLsiLogic;
         }
         else if (scsiController is VirtualLsiLogicSASController)
         {
            _type = ScsiControllerType.VirtualLsiLogicSAS;
         }

         // Convert the VIM sharing mode into a ScsiBusSharingMode
         var busSharingMode = ConvertScsiBusSharingModeFromApi(scsiController.SharedBus);

         // An unmapped sharing value yields null, and _busSharingMode then keeps the default value
         // of the enum.
         if (busSharingMode != null)
         {
            _busSharingMode = (ScsiBusSharingMode)busSharingMode;
         }
      }

      // Methods

      public override string ToString()
      {
         return Name;
      }

      /// <summary>
      /// Converts the bus shared mode enum used by API to the one used by PowerCLI.
      /// 
      /// API mode possible values: 
      ///   "noSharing", 
      ///   "physicalSharing", 
      ///   "virtualSharing"
      /// PowerCLI mode possible values: 
      ///   NoSharing,
      ///   Physical,
      ///   Virtual
      /// </summary>
      /// <param name="mode">API value to convert. Possible values: "noSharing", "physicalSharing", "virtualSharing"</param>
      /// <returns>PowerCLI ScsiBusSharingMode value</returns>
      internal static ScsiBusSharingMode? ConvertScsiBusSharingModeFromApi(VirtualSCSISharing mode)
      {
         // Null is returned for any value outside the three listed cases, so callers must handle a
         // missing mapping.
         ScsiBusSharingMode? result = null;
         switch (mode)
         {
            case VirtualSCSISharing.noSharing:
               result = ScsiBusSharingMode.NoSharing;
               break;
            case VirtualSCSISharing.virtualSharing:
               result = ScsiBusSharingMode.Virtual;
               break;
            case VirtualSCSISharing.physicalSharing:
               result = ScsiBusSharingMode.Physical;
               break;
         }
         return result;
      }

      /// <summary>
      /// Converts the bus shared mode enum used by PowerCLI to the one used by API.
      /// 
      /// PowerCLI mode possible values: 
      ///   NoSharing,
      ///   Physical,
      ///   Virtual
      /// API mode possible values: 
      ///   "noSharing", 
      ///   "physicalSharing", 
      ///   "virtualSharing"
      /// </summary>
      /// <param name="mode">PowerCLI ScsiBusSharingMode value</param>
      /// <returns>API value to convert. Possible values: "noSharing", "physicalSharing", "virtualSharing"</returns>
      internal static VirtualSCSISharing? ConvertScsiBusSharingModeToApi(ScsiBusSharingMode mode)
      {
         // Only NoSharing, Physical and Virtual map; any other enum value gives null rather than
         // throwing.
         VirtualSCSISharing? result = null;
         switch (mode)
         {
            case ScsiBusSharingMode.NoSharing:
               result = VirtualSCSISharing.noSharing;
               break;
            case ScsiBusSharingMode.Physical:
               result = VirtualSCSISharing.physicalSharing;
               break;
            case ScsiBusSharingMode.Virtual:
               result = VirtualSCSISharing.virtualSharing;
               break;
         }
         return result;
      }
   }
}
