namespace evteto.vapi.std {
    /// <summary>
    /// <para>Utility class for building vAPI built-in structures.</para>
    /// </summary>
    public class BuiltInDataFactory {

        /// <summary>
        /// <para>Name of the built-in "map-entry" struct.</para>
        /// </summary>
        public static readonly string MAP_ENTRY_STRUCT_NAME = @"map-entry";

        /// <summary>
        /// <para>Name of the built-in "map" struct.</para>
        /// </summary>
        public static readonly string MAP_STRUCT_NAME = @"map-struct";

        /// <summary>
        /// <para>Name of the built-in "operation-input" struct.</para>
        /// </summary>
        public static readonly string OPERATION_INPUT_STRUCT_NAME = @"operation-input";
    }
}
