using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage
{
   /// <summary>
   /// Represents a storage policy; given among the advanced options of a new virtual machine, its
   /// Id names the profile applied to the machine and its disks.
   /// </summary>
   public interface StoragePolicy : VIObject
   {
   }
}
