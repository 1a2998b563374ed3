/*
 * Gives hashes as strings, either one by HashType or all keyed by type.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   public interface IHashStream
   {
      string GetHash(HashType hashType);
      Dictionary<HashType, string> GetAvailableHashes();
   }
}
