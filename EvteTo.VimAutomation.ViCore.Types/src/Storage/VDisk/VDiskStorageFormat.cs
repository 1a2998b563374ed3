namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk
{
   /// <summary>
   /// Represents storage disk format.
   /// </summary>
   public enum VDiskStorageFormat
   {
      /// <summary>
      /// Thick, but unknown if it has been zeroed for EvteTo ESX4 or better. 
      /// </summary>
      Thick,

      /// <summary>
      /// Created in a thin format and not zeroedfor EvteTo ESX4 or better. 
      /// </summary>
      Thin,

      /// <summary>
      /// Thick, and has been zeroed for EvteTo ESX4 or better. 
      /// </summary>
     EagerZeroedThick,

     /// <summary>
     /// Unknown storage format. 
     /// </summary>
      Unknown = -1
   }
}
