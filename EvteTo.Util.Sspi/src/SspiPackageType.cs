namespace EvteTo.Util.Sspi
{
   /// <summary>
   /// The security package a client context is negotiated with; Kerberos is the default value 0.
   /// </summary>
   public enum SspiPackageType
   {
      Kerberos = 0,
      NTLM = 1,
      Negotiate = 2
   }
}
