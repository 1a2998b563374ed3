namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   ///    Represents the naming scheme to use when giving a name
   ///    to the guest operating system of the Virtual Machine.
   /// </summary>
   public enum NamingScheme
   {
      /// <summary>
      ///    Set the guest name to be a custom string.
      /// </summary>
      Custom,

      /// <summary>
      ///    Set the guest name to be a custom string. 
      ///    All duplicate names will be truncated and
      ///    have a number as a suffix.
      /// </summary>
      Fixed,

      /// <summary>
      ///    Set the guest name to be a string followed 
      ///    by a "-" followed by the ID number of the virtual machine.
      /// </summary>
      Prefix,

      /// <summary>
      ///    Set the guest name to be the name of the virtual machine.
      /// </summary>
      Vm,
   }
}
