namespace evteto.vapi.util {

    /// <summary>
    /// Utility class containing miscellaneous utility methods
    /// </summary>
    public sealed class MiscUtils {
        /// <summary>
        /// Compute an FNV-based hash of the given byte array
        /// </summary>
        /// <param name="data">byte array to compute the hash of</param>
        /// <returns>Computed hash</returns>
        public static int ComputeHash(params byte[] data) {
            // Standard 32-bit FNV-1 offset basis and prime; the unchecked cast keeps the bit
            // pattern of 2166136261 as a negative int.
            const int FNV1_32_INIT = unchecked((int)2166136261);
            const int FNV1_PRIME_32 = 16777619;

            var c = FNV1_32_INIT;
            for (var i = 0; i < data.Length; ++i) {
                // Each byte is XORed before multiplying, in FNV-1a order, and multiplication wraps
                // silently under default unchecked arithmetic.
                c ^= data[i];
                c *= FNV1_PRIME_32;
            }

            // These shifts mix the final bits so that inputs differing only in their last bytes
            // still spread across the high bits.
            c += c << 13;
            c ^= c >> 7;
            c += c << 3;
            c ^= c >> 17;
            c += c << 5;

            return c;
        }
    }
}
