/*
 * Lists hash algorithms, with serialized names taken from EnumMember attributes.
 */
using System.Runtime.Serialization;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   public enum HashType
   {
      [EnumMember(Value="SHA1")]
      Sha1    = 0,

      [EnumMember(Value="SHA256")]
      Sha256  = 1,

      [EnumMember(Value="SHA512")]
      Sha512  = 2,

      /// <summary>
      /// Implicitly 3, and has no serialized name.
      /// </summary>
      NotSupported
   }
}
