using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a generic action supported by the VIObject.
   /// </summary>
   public interface Action : VIObjectCore
   {
      /// <summary>
      /// Tells which concrete action interface the object implements, so callers can branch without
      /// type tests.
      /// </summary>
      ActionType ActionType { get; }
   }


}
