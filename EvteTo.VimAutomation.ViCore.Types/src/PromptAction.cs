namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// The answer given when the user is asked what to do about an invalid certificate.
   /// </summary>
   public enum PromptAction
   {
      /// <summary>
      /// Do not connect.
      /// </summary>
      None,
      /// <summary>
      /// Trust the certificate for this host for this session only.
      /// </summary>
      IgnoreOnceForCurrentHost,
      /// <summary>
      /// Trust the certificate for this host for the current user from now on.
      /// </summary>
      IgnoreForCurrentUser,
      /// <summary>
      /// Trust the certificate for this host for all users of this machine from now on.
      /// </summary>
      IgnoreForCurrentMachine
   }
}
