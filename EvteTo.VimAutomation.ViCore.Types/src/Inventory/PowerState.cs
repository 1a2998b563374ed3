namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Indicates the current virtual machine power state.
   /// </summary>
   public enum PowerState
	{
      /// <summary>
      /// Indicates that the virtual machine is currently not running is the Poweredoff state. 
      /// </summary>
      PoweredOff = 0,

      /// <summary>
      /// Indicates that the virtual machine is currently running in the PoweredOn state. 
      /// </summary>
		PoweredOn = 1,

      /// <summary>
      /// Indicates that the virtual machine is currently running in the Suspended state. 
      /// </summary>
      Suspended = 2
   }
}
