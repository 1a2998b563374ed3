namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// State of a server-side or client-side task. Only Success and Error are final.
   /// </summary>
   public enum TaskState
   {
      Unknown,
      Queued,
      Running,
      Success,
      Error
   }
}
