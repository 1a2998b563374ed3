using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// A task of the cloud server: both a cloud object and a task.
   /// </summary>
   public interface CITask : CIObject, Task, CIExtensionData
   {
      /// <summary>
      /// Declared here so that the description of a task names one member, not the two its
      /// bases both declare.
      /// </summary>
      new string Description { get; }
   }
}
