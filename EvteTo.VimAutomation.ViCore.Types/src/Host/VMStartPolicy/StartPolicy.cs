namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy
{   
   /// <summary>
   /// Represents the basic start policy object.
   /// </summary>
   public interface StartPolicy : ExtensionData
   {
      /// <summary>
      /// Time in seconds to wait before doing the start action to a VM.
      /// </summary>
      int StartDelay{ get;}

      /// <summary>
      /// Action to take on a virtual machine in case the guest operating system is unresponsive.
      /// </summary>
      VmStopAction StopAction{ get;}

      /// <summary>
      ///  The stop delay specifies how long to wait after initiating the stopAction before powering off the virtual machine.
      /// </summary>
      int StopDelay{ get;}

      /// <summary>
      /// The value indicating whether or not EvteTo Tools heartbeat is required to declare that power-on operation completed successfully.
      /// </summary>
      bool WaitForHeartbeat{ get;}      
   }
}
