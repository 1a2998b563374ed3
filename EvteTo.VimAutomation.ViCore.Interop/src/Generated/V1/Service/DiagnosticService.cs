/*
 * Declares paired calls that start and stop SOAP capture for error reports.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface DiagnosticService
   {
      void RegisterSoapCaptureForErrorReport();

      void UnregisterSoapCaptureForErrorReport();
   }
}
