namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   /// <summary>
   /// Indicates whether the storage is accessed with user identity authentication or host authentication. 
   /// </summary>
   public enum AuthenticationMethod
   {
      /// <summary>
      /// -1 marks an unset method, so the server's own values 0 and 1 stay unchanged.
      /// </summary>
      NotSpecified = -1,

      /// <summary>
      /// Host identity authentication.
      /// </summary>
      AUTH_SYS = 0,

      /// <summary>
      /// User identity authentication.
      /// </summary>
      Kerberos = 1
   }
}
