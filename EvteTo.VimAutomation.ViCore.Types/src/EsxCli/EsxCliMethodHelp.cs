/*
 * Help for one EsxCli method: its names and text, parameter and return descriptions, and an
 * untyped dictionary of hints.
 */
using System.Collections;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   public interface EsxCliMethodHelp
   {
      string DisplayName { get; }
      string FullDisplayName { get; }
      string Name { get; }
      string Help { get; }
      EsxCliParameterHelp Ret { get; }
      EsxCliParameterHelp[] Param { get; }
      IDictionary Hints { get; }
   }
}
