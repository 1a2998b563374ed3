/*
 * Converts between vAPI string values and DateTimeOffset bindings. It uses a DateTimeConverter
 * configured with the library's shared date-time format constant for both parsing and formatting.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;
using evteto.vapi.util;
using System;
using evteto.vapi.util.converter;


namespace evteto.vapi.bindings.convert.impl
{
    /**
     * {@link IPrimitiveConverter} to convert between DateTime and vAPI
     * {@link StringValue}
     */
    public sealed class CSharpUtilCalendarDateTimeConverter : IPrimitiveConverter<StringValue>
    {
        /// <summary>
        /// One converter instance per object serves both directions, so parsing and formatting
        /// share the same format string.
        /// </summary>
        private DateTimeConverter converter = new DateTimeConverter(Constants.DATETIME_FORMATTER_STRING);

        public object FromValue(StringValue value)
        {
            return this.converter.FromStringValue(value.Value);
        }

        public StringValue ToValue(object primitiveBinding)
        {
            // The binding must be a boxed DateTimeOffset; a plain DateTime is rejected by this
            // type check.
            var time = ConvertUtil.NarrowType<DateTimeOffset>(primitiveBinding);
            return new StringValue(this.converter.ToStringValue(time));
        }
    }
}
