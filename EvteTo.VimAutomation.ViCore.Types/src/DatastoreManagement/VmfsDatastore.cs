namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   /// <summary>
   /// Represents an abstraction of a VMFS datastore.
   /// </summary>
   public interface VmfsDatastore : Datastore
   {
      /// <summary>
      /// Version of the VMFS file system on this datastore.
      /// </summary>
      string FileSystemVersion { get; }
   }
}
