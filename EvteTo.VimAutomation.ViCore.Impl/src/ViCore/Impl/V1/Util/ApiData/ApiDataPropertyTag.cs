/*
 * Three tags with implicit values 0, 1 and 2, Unknown first.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData
{
   internal enum ApiDataPropertyTag
   {
      Unknown,
      Print,
      Async
   }
}
