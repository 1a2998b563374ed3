namespace EvteTo.VimAutomation.Common
{
   /// <summary>
   /// Internal tracing and verification helpers. Callers import it under an alias (VERIFY); no
   /// member is used by the code.
   /// </summary>
   public static class InternalTrace
   {
   }
}
