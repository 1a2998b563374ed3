/*
 * Maps a vAPI StringValue to its C# string, and a string binding back to a new StringValue.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    /**
     * <code>IPrimitiveConverter</code> to convert between C# string and vAPI
     * <code>StringValue</code>
     */
    public sealed class CSharpLangStringStringConverter : IPrimitiveConverter<StringValue>
    {

        public object FromValue(StringValue value)
        {
            return value.Value;
        }

        public StringValue ToValue(object primitiveBinding)
        {
            // This rejects null and non-string bindings with a ConverterException before any
            // StringValue is created.
            var str = ConvertUtil.NarrowType<string>(primitiveBinding);
            return new StringValue(str);
        }
    }
}
