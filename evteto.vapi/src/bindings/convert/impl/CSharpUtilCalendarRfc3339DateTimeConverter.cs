/*
 * Converts between vAPI string values and DateTimeOffset bindings, delegating parsing and
 * formatting to an Rfc3339DateTimeConverter.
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
    public class CSharpUtilCalendarRfc3339DateTimeConverter : IPrimitiveConverter<StringValue>
    {
        /// <summary>
        /// A single converter instance per object handles both directions, so text read and text
        /// written follow the same rules.
        /// </summary>
        private Rfc3339DateTimeConverter converter = new Rfc3339DateTimeConverter();

        public object FromValue(StringValue value)
        {
            return this.converter.FromStringValue(value.Value);
        }

        public StringValue ToValue(object primitiveBinding)
        {
            // Only a boxed DateTimeOffset is accepted; a DateTime or string binding throws
            // ConverterException here.
            var time = ConvertUtil.NarrowType<DateTimeOffset>(primitiveBinding);
            return new StringValue(this.converter.ToStringValue(time));
        }
    }
}
