/*
 * Lists three certificate states with fixed values zero through two.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal enum CertificateStatus
   {
      Trusted = 0,
      Untrusted = 1,
      Invalid = 2
   }
}
