namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// The emulated type of a virtual SCSI controller.
   /// </summary>
   public enum ScsiControllerType
   {
      /// <summary>
      /// The type the server picks for the guest.
      /// </summary>
      Default,
      ParaVirtual,
      VirtualBusLogic,
      VirtualLsiLogic,
      VirtualLsiLogicSAS
   }
}
