/*
 * Selects one of three SSPI security packages, numbered zero to two.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Security
{
   public enum SspiPackageType
   {
      Kerberos = 0,
      NTLM = 1,
      Negotiate = 2
   }
}
