namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy
{   
   /// <summary>
   /// Represents VMStartPolicy object.
   /// </summary>
   public interface VMStartPolicy :
      StartPolicy,
      ExtensionData,
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// The id of the associated virtual machine.
      /// </summary>
      [System.Obsolete("Use VMId instead.")]
      string VirtualMachineId { get; }
      /// <summary>
      /// The id of the associated virtual machine.
      /// </summary>
      string VMId { get; }
      /// <summary>
      /// The associated virtual machine.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine VM { get;}

      /// <summary>
      /// Action to take on a virtual machine while powering on a host.
      /// </summary>
      VmStartAction StartAction{ get;}

      /// <summary>
      /// Defines the order in which the automatic VM actions take place..
      /// </summary>
      int? StartOrder{ get;}
   }
}
