using System;

using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.convert;
using evteto.vapi.data;
using evteto.vapi.message;
using evteto.vapi.util;

namespace evteto.vapi.bindings.convert.impl
{
    /// <summary>
    /// Converter utility functions
    /// </summary>
    public sealed class ConvertUtil
    {
        /// <summary>
        /// Downcast an object to the given class.
        /// </summary>
        /// <typeparam name="T">Output type to cast the provided object to</typeparam>
        /// <param name="obj">Object to cover into the desired type</param>
        /// <returns>Returns the converted object</returns>
        public static T NarrowType<T>(object obj) {
            // A null input always fails here, because null is never an instance of T, and the
            // message then names the source class as "null".
            if (!(obj is T)) {
                string objClass = obj != null ? obj.GetType().FullName : "null";
                throw new ConverterException(
                    MessageFactory.GetMessageByName("VapiBindingsTypeconverterUnexpectedJavaClass",
                    typeof(T).FullName, objClass));
            }
            return (T)obj;
        }
    }
}
