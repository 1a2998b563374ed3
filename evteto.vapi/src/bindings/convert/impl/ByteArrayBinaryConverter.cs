/*
 * Passes the byte array of a vAPI blob out unchanged, and wraps a byte[] binding into a new
 * BlobValue after checking that it is really a byte[].
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
    public sealed class ByteArrayBinaryConverter : IPrimitiveConverter<BlobValue>
    {
        public object FromValue(BlobValue value)
        {
            return value.Value;
        }

        public BlobValue ToValue(object primitiveBinding)
        {
            byte[] value = ConvertUtil.NarrowType<byte[]>(primitiveBinding);
            return new BlobValue(value);
        }

    }
}
