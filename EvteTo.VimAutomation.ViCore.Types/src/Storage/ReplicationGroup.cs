using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage
{
   /// <summary>
   /// Represents a replication group; given with a storage policy among the advanced options of a
   /// new virtual machine. Its Id is the fault domain id and the device group id joined by '/'.
   /// </summary>
   public interface ReplicationGroup : VIObject
   {
   }
}
