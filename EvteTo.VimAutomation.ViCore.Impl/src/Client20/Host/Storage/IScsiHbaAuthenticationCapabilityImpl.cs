/*
 * Lists which iSCSI authentication methods an adapter supports. The three mutual and target CHAP
 * flags are nullable; the others are plain bools.
 */
namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   public interface IScsiHbaAuthenticationCapabilityImpl: EvteTo.VimAutomation.Types.Host.Storage.IScsiHbaAuthenticationCapability
   {
      bool Chap { get; }

      bool Krb5 { get; }

      bool? MutualChap { get; }

      bool Spkm { get; }

      bool Srp { get; }

      bool? TargetChap { get; }

      bool? TargetMutualChap { get; }
   }
}
