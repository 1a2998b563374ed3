using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// Represents a virtual machine whose console can be opened remotely.
   /// </summary>
   public interface RemoteConsoleVM : VIObject
   {
   }
}
