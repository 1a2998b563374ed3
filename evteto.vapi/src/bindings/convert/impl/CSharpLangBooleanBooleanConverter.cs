/*
 * Maps a vAPI BooleanValue to a boxed bool, and a boxed bool back to a BooleanValue.
 */
using System;

using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    /**
     * <code>IPrimitiveConverter</code> to convert between boolean and vAPI <code>BooleanValue</code>
     */
    public sealed class CSharpLangBooleanBooleanConverter : IPrimitiveConverter<BooleanValue>
    {

        public object FromValue(BooleanValue value)
        {
            return value.Value;
        }

        public BooleanValue ToValue(object primitiveBinding)
        {
            // Only a boxed bool passes here; null or any other type throws ConverterException.
            var value = ConvertUtil.NarrowType<Boolean>(primitiveBinding);
            // BooleanValue.Instance is used rather than a constructor to obtain the value object.
            return BooleanValue.Instance(value);
        }
    }
}
