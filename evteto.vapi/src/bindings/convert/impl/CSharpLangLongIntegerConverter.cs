/*
 * Maps a vAPI IntegerValue to its long value, and a boxed long back to a new IntegerValue.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    /**
     * <code>IPrimitiveConverter</code> to convert between long and vAPI
     * <code>IntegerValue</code>
     */
    public sealed class CSharpLangLongIntegerConverter : IPrimitiveConverter<IntegerValue>
    {
        public object FromValue(IntegerValue value)
        {
            return value.Value;
        }

        public IntegerValue ToValue(object primitiveBinding)
        {
            // Only a boxed long passes; a boxed int such as 5 fails the "is long" test and throws
            // instead of widening.
            long value = ConvertUtil.NarrowType<long>(primitiveBinding);
            return new IntegerValue(value);
        }
    }
}
