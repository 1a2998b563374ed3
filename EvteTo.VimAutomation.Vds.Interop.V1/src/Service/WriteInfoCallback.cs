/*
 * Defines a callback that receives one informational text message.
 */
namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   public delegate void WriteInfoCallback(string message);
}
