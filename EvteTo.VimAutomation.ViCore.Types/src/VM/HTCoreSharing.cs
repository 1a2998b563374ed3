namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// Represents the platter scheduler CPU sharing mode. 
   /// </summary>
   public enum HTCoreSharing
   {
      /// <summary>
      /// Any virtual machine may share cores with any other virtual machine. 
      /// </summary>
      Any = 0,

      /// <summary>
      /// Each virtual machine gets all of the hyperthreads on a core.
      /// </summary>
      None = 1,

      /// <summary>
      /// Only the hyperthreads of the virtual machine can share a core. 
      /// </summary>
      Internal = 2
   }
}
