namespace EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest
{
   /// <summary>
   /// The state of the guest operating system.
   /// </summary>
   public enum GuestState
   {
      /// <summary>
      /// The guest is not running.
      /// </summary>
      NotRunning,
      /// <summary>
      /// The guest is running.
      /// </summary>
      Running,
      /// <summary>
      /// The state is not known.
      /// </summary>
      Unknown
   }
}
