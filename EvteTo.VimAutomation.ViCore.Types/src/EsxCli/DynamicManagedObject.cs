/*
 * Invokes named operations, with parameters in a dictionary, on an identified object.
 */
using System.Collections;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   public interface DynamicManagedObject
   {
      string Id { get; }
      object InvokeOperation(string name, IDictionary parameters);
   }
}
