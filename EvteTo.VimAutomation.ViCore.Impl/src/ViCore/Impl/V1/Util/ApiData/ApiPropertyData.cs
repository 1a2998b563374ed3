using System;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData
{
    /// <summary>
    /// Mapping helper data class that provides mapping between API's object content and output object.
    /// </summary>
    internal class ApiPropertyData
    {
        /// <summary>
        /// ObjectContentToOutputObjectConverter requires a Transform whenever this list holds more
        /// than one name.
        /// </summary>
        public string[] ApiNameList { get; set; }                           // The name of the property in the API object. Can be null if the transformation uses multiple properties. (eg? Transform the VM snapshot tree from it's API representaion)
        public string OutputName { get; set; }                              // The name of the property in the output object. Can be null if no output should be created for a property

        public ApiDataPropertyTag[] Tag { get; set; }                       // Tags for the properties.

        public Func<dynamic, dynamic> Transform { get; set; }      // Transformation function that will be executed on the result. Can be null if no transformation is needed.
        /// <summary>
        /// Receives the converted property value and the caller's filter arguments, and returns
        /// true to keep the object.
        /// </summary>
        public Func<dynamic, dynamic[], bool> Filter { get; set; } // Filtering option for the output object.

        internal ApiPropertyData()
        {
            Transform = null;
        }
    }
}
