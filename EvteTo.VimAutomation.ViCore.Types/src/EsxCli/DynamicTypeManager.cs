using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   /// <summary>
   /// Entry point for finding and creating dynamic managed objects.
   /// </summary>
   public interface DynamicTypeManager : DynamicManagedObject
   {
      /// <summary>
      /// Get the list of mo instances of the dynamic type manager.
      /// </summary>
      /// <returns>MoInstanceDescriptor[]</returns>
      MoInstanceDescriptor[] QueryMoInstances(string id);

      /// <summary>
      /// Query the type information by specified type substring. 
      /// </summary>
      /// <param name="typeSubstring"></param>
      /// <returns></returns>
      IDictionary<string, object> QueryTypeInfo(string typeSubstring);

      /// <summary>
      /// Create a dynamic managed object
      /// </summary> 
      /// <returns>DynamicManagedObject</returns>
      DynamicManagedObject CreateDynamicManagedObject(string id);
   }
}
