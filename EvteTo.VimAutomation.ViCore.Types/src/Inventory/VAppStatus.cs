namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Represents the vapp status
   /// </summary>
   public enum VAppStatus
   {
      /// <summary>
      /// Indicates vapp is started
      /// </summary>
      Started,
      /// <summary>
      /// Indicates vapp is starting
      /// </summary>
      Starting,
      /// <summary>
      /// Indicates vapp is stopped
      /// </summary>
      Stopped,
      /// <summary>
      /// Indicates vapp is stopping
      /// </summary>
      Stopping,
      /// <summary>
      /// Indicates the vapp status is not known
      /// </summary>
      Unknown,
   }
}
