using System;
using System.Text;
using EvteTo.VimAutomation.Logging.SoapInterceptor;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Capture is two-stage: registering hooks error-report start, and only once a report starts
   /// does each SOAP message get logged, until the report stops.
   /// </summary>
   public class DiagnosticServiceImpl : DiagnosticService
   {
      public void RegisterSoapCaptureForErrorReport()
      {
         DiagnosticManager.ErrorReportStarting += OnDiagnosticManager_ErrorReportStarting;
      }

      public void UnregisterSoapCaptureForErrorReport()
      {
         // Removes the start hook so later reports do not capture SOAP, and the SOAP handler that
         // the report started, since a report is stopped before capture is unregistered.
         DiagnosticManager.ErrorReportStarting -= OnDiagnosticManager_ErrorReportStarting;
         DiagnosticManager.ErrorReportStopping += OnDiagnosticManager_ErrorReportStopping;
         SoapInterceptor.SoapMessage -= SoapInterceptor_SoapMessage;
      }

      /// <summary>
      /// Registers the handler that processes SOAP messages.
      /// </summary>
      private static void OnDiagnosticManager_ErrorReportStarting(object sender, EventArgs e)
      {
         SoapInterceptor.SoapMessage += SoapInterceptor_SoapMessage;
      }

      /// <summary>
      /// Unregisters the handler that processes SOAP messages.
      /// </summary>
      private static void OnDiagnosticManager_ErrorReportStopping(object sender, EventArgs e)
      {
         SoapInterceptor.SoapMessage -= SoapInterceptor_SoapMessage;
      }


      /// <summary>
      /// Event handler for SoapInterceptor.SoapMessage events issued by
      /// the SOAP interceptor.
      /// </summary>
      /// <param name="sender">
      /// This method party does not care about.
      /// </param>
      /// <param name="eventArgs">
      /// This method party does not care about.
      /// </param>
      private static void SoapInterceptor_SoapMessage(
                                      object sender,
                                      SoapInterceptor.SoapMessageEventArgs eventArgs)
      {
         var messageBuilder = new StringBuilder();

         // The event argument includes a string version of the SOAP message...
         messageBuilder.Append(eventArgs.MessageString);

         // ...but add its native form, too...
         messageBuilder.Append("\n\nSoapMessage object follows:\n");
         // The log gets both the message text and the SoapMessage object rendered by
         // DiagnosticManager.ToStringForLog, so a report keeps details the text form may leave
         // out.
         messageBuilder.Append(
            DiagnosticManager.ToStringForLog(eventArgs.SoapMessage));

         // ...and write out the SOAP data into the diagnostic log.
         DiagnosticManager.WriteLog(null, messageBuilder.ToString(),
                                    new[] { "Soap" });
      }
   }
}
