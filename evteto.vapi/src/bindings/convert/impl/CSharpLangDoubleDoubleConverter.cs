/*
 * Maps a vAPI DoubleValue to a boxed double, and a boxed double back to a new DoubleValue.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    /**
     * <code>IPrimitiveConverter</code> to convert between C# double and vAPI <code>DoubleValue</code>
     */
    public sealed class CSharpLangDoubleDoubleConverter : IPrimitiveConverter<DoubleValue>
    {

        public object FromValue(DoubleValue value)
        {
            return value.Value;
        }

        public DoubleValue ToValue(object primitiveBinding)
        {
            // The check is an exact "is double" test, so a boxed int or float such as 1.5f is
            // rejected rather than widened.
            double value = ConvertUtil.NarrowType<double>(primitiveBinding);
            return new DoubleValue(value);
        }

    }
}
