/*
 * Adds a description and an Href to the core, inventory and naming members.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public interface CIObject : CIObjectCore, VIObject, NamedObject
   {
      string Description { get; }

      string Href { get; }
   }
}
