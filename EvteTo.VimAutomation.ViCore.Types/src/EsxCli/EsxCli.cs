/*
 * Links an EsxCli object to its host and the dynamic type manager it exposes.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   public interface EsxCli : VIObjectCore
   {
      VMHost VMHost { get; }

      DynamicTypeManager TypeManager { get; }
   }
}
