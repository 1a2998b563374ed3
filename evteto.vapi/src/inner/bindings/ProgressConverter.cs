/*
 * Turns a generic data value into a Progress object after checking its shape. FromValue requires a
 * StructValue whose name equals PROGRESS_STRUCT_NAME. It reads the min, max and current fields
 * through GetProgressField, then lets the Progress constructor judge the three numbers. Shape
 * failures and any ArgumentException from Progress become BindingsException; a null input gives
 * ArgumentNullException.
 */
using System;
using evteto.vapi.data;
using evteto.vapi.provider.exception;
using evteto.vapi.std;

namespace evteto.vapi.inner.bindings
{
    public class ProgressConverter
    {
        public static readonly String PROGRESS_STRUCT_NAME = "com.evteto.vapi.std.progress";
        public static readonly String PROGRESS_FIELD_MIN = "min";
        public static readonly String PROGRESS_FIELD_MAX = "max";
        public static readonly String PROGRESS_FIELD_CURRENT = "current";

        public static Progress FromValue(IDataValue dataValue)
        {
            if (dataValue == null)
            {
                throw new ArgumentNullException("dataValue");
            }
            if (!(dataValue is StructValue))
            {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: expected '{0}', found '{1}'",
                    PROGRESS_STRUCT_NAME, dataValue.GetDataType()));
            }

            var structValue = dataValue as StructValue;
            if (!PROGRESS_STRUCT_NAME.Equals(structValue.Name))
            {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: expected '{0}', found '{1}'",
                    PROGRESS_STRUCT_NAME, structValue.Name));
            }

            // All three fields are read before Progress is built. So a missing or non-integer
            // field is reported before any check the constructor makes on the numbers.
            var min = GetProgressField(structValue, PROGRESS_FIELD_MIN);
            var max = GetProgressField(structValue, PROGRESS_FIELD_MAX);
            var current = GetProgressField(structValue, PROGRESS_FIELD_CURRENT);
            try
            {
                return new Progress(min, max, current);
            }
            catch (ArgumentException e)
            {
                throw new BindingsException("Invalid progress notification.", e);
            }
        }

        private static long GetProgressField(StructValue progressStruct, string fieldName)
        {
            if (!progressStruct.HasField(fieldName))
            {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: missing field '{0}'.", fieldName));
            }
            var fieldValue = progressStruct.GetFieldValue(fieldName);
            // Only an IntegerValue passes; any other kind of value is rejected with its data type
            // in the message. The integer comes back as a long.
            if (!(fieldValue is IntegerValue))
            {
                throw new BindingsException(String.Format(
                    "Invalid progress notification type: expected integer field '{0}', " +
                    "found '{1}' value.",
                    fieldName, fieldValue.GetDataType()));
            }
            return ((IntegerValue)fieldValue).Value;
        }
    }
}
