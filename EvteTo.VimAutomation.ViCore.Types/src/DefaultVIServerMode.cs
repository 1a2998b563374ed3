namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Specifies how the connect cmdlets work.
   /// </summary>
   public enum DefaultVIServerMode
   {
      /// <summary>
      /// Single keeps one default server; Multiple allows several at once.
      /// </summary>
      Single, Multiple
   }


}
