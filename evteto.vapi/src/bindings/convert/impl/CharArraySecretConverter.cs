/*
 * Passes a vAPI secret's character array out as-is, and wraps a char[] binding into a new
 * SecretValue after checking its type.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    public sealed class CharArraySecretConverter : IPrimitiveConverter<SecretValue>
    {
        public object FromValue(SecretValue value)
        {
            return value.Value;
        }

        public SecretValue ToValue(object primitiveBinding)
        {
            var value = ConvertUtil.NarrowType<char[]>(primitiveBinding);
            return new SecretValue(value);
        }

    }
}
