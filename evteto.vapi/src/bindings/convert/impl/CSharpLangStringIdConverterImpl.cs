/*
 * Maps a vAPI StringValue used as an identifier to its raw C# string, and a string binding back to
 * a StringValue.
 */
using System;

using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    /**
     * <code>IPrimitiveConverter</code> to convert between C# string and vAPI {@link StringValue}
     *
     */
    public class CSharpLangStringIdConverterImpl : IPrimitiveConverter<StringValue>
    {

        public object FromValue(StringValue value)
        {
            return value.Value;
        }

        public StringValue ToValue(object idBinding)
        {
            // A null binding fails this check because null is not a String, so no StringValue is
            // created from null.
            var str = ConvertUtil.NarrowType<String>(idBinding);
            return new StringValue(str);
        }
    }
}
