namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy
{
   /// <summary>
   ///Represents the action that automatic VM Start takes on virtual machine while powering off a host. 
   /// </summary>
   public enum VmStopAction
   {
      /// <summary>
      /// No action is taken.
      /// </summary>
      None,

      /// <summary>
      /// Suspend the virtual machine.
      /// </summary>
      Suspend,

      /// <summary>
      /// Power Off the virtual machine.
      /// </summary>
      PowerOff,

      /// <summary>
      /// Guest Shutdown the virtual machine.
      /// </summary>
      GuestShutdown,
   }
}
