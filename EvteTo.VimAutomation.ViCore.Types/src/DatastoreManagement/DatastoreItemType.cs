/*
 * Classifies datastore items such as files, folders, images and VM files, with Unknown and All as
 * non-specific values.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public enum DatastoreItemType
   {
      File,
      Folder,
      FloppyImageFile,
      IsoImageFile,
      VmConfigFile,
      VmDiskFile,
      VmLogFile,
      VmNvramFile,
      VmSnapshotFile,
      HiddenFile,
      Unknown,
      All
   }
}
