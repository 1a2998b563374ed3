namespace evteto.vapi.bindings.convert
{
    /**
 * Contains all the constants for the convert package and sub packages
 */
    public class Constants {

        /// <summary>
        /// Format string for date-times with milliseconds and a literal Z, for example
        /// 2000-01-02T03:04:05.678Z.
        /// </summary>
        public static readonly string DATETIME_FORMATTER_STRING = "yyyy-MM-ddTHH:mm:ss.fffZ";

        /**
     * Member string name to encode the "key" member type for a Map.Entry class key type TKEY (a java
     * type in the client language java usually).
     */
        public static readonly string MAP_TYPE_ENTRY_KEY_FIELD = "key";

        /**
     * Member string name to encode the "value" member type for a Map.Entry class value type TVALUE
     * (a java type in the client language java usually).
     */
        public static readonly string MAP_TYPE_ENTRY_VALUE_FIELD = "value";
    }
}
