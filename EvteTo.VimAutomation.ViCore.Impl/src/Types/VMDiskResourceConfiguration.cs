/*
 * Read-only disk share setting: an integer key, a share count and a share level.
 */
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types
{
   public interface VMDiskResourceConfiguration
   {
      int Key { get; }
      int NumDiskShares { get; }
      SharesLevel DiskSharesLevel { get; }
   }
}
