namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy
{
   /// <summary>
   ///Represents the action that automatic VM start takes on virtual machine while powering on a host. 
   /// </summary>
   public enum VmStartAction
   {
      /// <summary>
      /// No action is taken.
      /// </summary>
      None,

      /// <summary>
      /// Power On the virtual machine.
      /// </summary>
      PowerOn,

      /// <summary>
      /// The host's default start action is used.
      /// </summary>
      VmDefault,
   }
}
