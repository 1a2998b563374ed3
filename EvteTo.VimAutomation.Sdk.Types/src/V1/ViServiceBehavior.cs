namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// How a service call treats the objects it works on: fail on the first error or go on with the rest.
   /// </summary>
   public enum ViServiceBehavior
   {
      Default,
      StopOnError,
      ContinueOnError
   }
}
