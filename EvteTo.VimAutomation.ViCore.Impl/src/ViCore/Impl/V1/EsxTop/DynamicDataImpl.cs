namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop
{
   /// <summary>
   /// A nested esxtop value; Get-EsxTop adds its fields as extra properties. The runtime data
   /// service hands it out as a plain data object.
   /// </summary>
   public class DynamicDataImpl : global::EvteTo.Vim.DynamicData
   {
   }
}
