namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Specifies what is done when a server presents an invalid certificate.
   /// </summary>
   public enum BadCertificateAction
   {
      /// <summary>
      /// No action has been configured.
      /// </summary>
      Unset,
      /// <summary>
      /// Ask the user what to do.
      /// </summary>
      Prompt,
      /// <summary>
      /// Refuse the connection.
      /// </summary>
      Fail,
      /// <summary>
      /// Connect, writing a warning, and trust the certificate for this session.
      /// </summary>
      Ignore,
      /// <summary>
      /// Connect and trust the certificate for this host for this session.
      /// </summary>
      IgnoreOnceForCurrentHost,
      /// <summary>
      /// The built-in behaviour, which refuses the connection like Fail.
      /// </summary>
      Default,
      /// <summary>
      /// Same as Unset.
      /// </summary>
      NotSet = Unset
   }
}
