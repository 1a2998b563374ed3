namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// The scopes a configuration setting applies to; values can be combined.
   /// </summary>
   [System.Flags]
   public enum ConfigurationScope
   {
      /// <summary>
      /// The current session only.
      /// </summary>
      Session = 1,
      /// <summary>
      /// The settings stored for the current user.
      /// </summary>
      User = 2,
      /// <summary>
      /// The settings stored for all users of the machine.
      /// </summary>
      AllUsers = 4,
      /// <summary>
      /// The scope used when none is given: the current session and the current user.
      /// </summary>
      Default = Session | User
   }
}
