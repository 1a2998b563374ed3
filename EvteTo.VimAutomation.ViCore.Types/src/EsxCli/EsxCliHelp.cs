/*
 * Help tree for an EsxCli element: each node holds its names and text, child element help and
 * method help.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   public interface EsxCliHelp
   {
      string DisplayName { get; }
      string FullDisplayName { get; }
      string Name { get; }
      string Help { get; }
      List<EsxCliHelp> ChildElement { get; }
      List<EsxCliMethodHelp> Method { get; }
   }
}
