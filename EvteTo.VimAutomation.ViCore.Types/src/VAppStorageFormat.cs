namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Contains all possible formats of a vApp export.
   /// </summary>
   public enum VAppStorageFormat
   {
      /// <summary>
      /// Open Virtualization Format
      /// </summary>
      Ovf,

      /// <summary>
      /// Open Virtual Appliance or Application
      /// </summary>      
      Ova
   }
}
