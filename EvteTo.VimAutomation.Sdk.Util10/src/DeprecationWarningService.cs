using System;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Where the code reports that something it was asked to use is deprecated. The component that
   /// loads sets the sink (the cmdlets' warning stream); with none set, warnings go to the trace.
   /// </summary>
   public static class DeprecationWarningService
   {
      public static Action<string> WarningSink { get; set; }

      public static void WriteDeprecationWarning(string message)
      {
         var sink = WarningSink;
         if (sink != null)
         {
            sink(message);
         }
         else
         {
            System.Diagnostics.Trace.TraceWarning(message);
         }
      }
   }
}
