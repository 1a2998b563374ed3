using EvteTo.VimAutomation.Common.Util10.Certificate;

namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   /// <summary>
   /// The exceptions the user accepted for invalid server certificates, by host and thumbprint:
   /// for this session, for the current user (kept in the user's profile) or for all users of
   /// the machine.
   /// </summary>
   public static class TrustedCertificateStore
   {
      public static void AddSessionCertificateException(string host, string certificateThumbprint)
      {
         CertificateExceptionStore.AddSessionException(host, certificateThumbprint);
      }

      public static void AddUserCertificateException(string host, string certificateThumbprint)
      {
         CertificateExceptionStore.AddUserException(host, certificateThumbprint);
      }

      /// <summary>
      /// Throws <see cref="System.UnauthorizedAccessException"/> without the rights to change the
      /// machine-wide store.
      /// </summary>
      public static void AddCertificateExceptionForAllUsers(string host, string certificateThumbprint)
      {
         CertificateExceptionStore.AddAllUsersException(host, certificateThumbprint);
      }

      public static bool HasCertificateException(string host, string certificateThumbprint)
      {
         return CertificateExceptionStore.HasException(host, certificateThumbprint);
      }
   }
}
