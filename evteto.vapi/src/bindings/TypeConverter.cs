using System;

using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings {
    /**
 * A class to convert between vAPI evteto.vapi.bindings.type.IType and vAPI data value.
 */
    public sealed class TypeConverter : ITypeConverter {
        /// <summary>
        /// Assigned again by every constructor; the one-argument boolean constructor always uses a
        /// DefaultConverterFactory.
        /// </summary>
        private IConverterFactory convFactory;
        private readonly bool permissive;

        /**
     * A boolean flag to configure conversion type - if true returns
     * a TypeConverter instance that can be used for type validation.
     * If false, returns null.
     */
        private readonly bool reuseForValidation;

        /**
     * Parameterless constructor initializes the converter
     * factory with a default evteto.vapi.bindings.convert.impl.DefaultConverterFactory
     * instance.
     */
        public TypeConverter() : this(new DefaultConverterFactory()) { }

        /**
     * Initializes the instance with the given converter factory.
     */
        public TypeConverter(IConverterFactory convFactory) {
            this.convFactory = convFactory;
            // This constructor leaves reuseForValidation at false, so ReusableThis returns null
            // for such instances.
            this.permissive = false;
        }

        /**
     * Initializes the converter
     * factory with a default evteto.vapi.bindings.convert.impl.DefaultConverterFactory
     * instance.
     *
     * @param permissive -- In permissive mode, we allow convert null csharp object to Void-Type,
     * empty string to any type etc.
     */
        public TypeConverter(bool permissive) {
            this.convFactory = new DefaultConverterFactory();
            this.permissive = permissive;
        }

        /**
     * Initializes the instance with the given converter factory.
     *
     * @param convFactory -- Converter Factory
     * @param permissive -- In permissive mode, we allow convert null csharp object to Void-Type,
     * empty string to any type etc.
     */
        public TypeConverter(IConverterFactory convFactory, bool permissive) : this(convFactory, permissive, false) {
        }

        /**
     * Initializes the instance with the given converter factory.
     */
        public TypeConverter(IConverterFactory convFactory, bool permissive, bool reuseForValidation) {
            this.convFactory = convFactory;
            this.permissive = permissive;
            this.reuseForValidation = reuseForValidation;
        }

        /**
     * Deserializes a given VAPI data-value into a C# object. For example,
     * evteto.vapi.data.IntegerValue will be converted to int and evteto.vapi.data.StructValue
     * will be converted to suitable class object.
     * If the converter is in permissive mode, less-strict checks are made
     * and type conversion (e.g empty string to any type) are allowed.
     * @param value The evteto.vapi.data.IDataValue to be converted.
     * @param type Expected VAPI type of the data value
     * @return C# object associated with the given data value.
     * @throws evteto.vapi.bindings.convert.ConverterException If unable to convert the vAPI data value.
     */
        public R ConvertToCSharp<R>(IDataValue value, IType type) {
            // A missing type is rejected before the value check, so a null type with a null value
            // reports the missing type.
            if (type == null) {
                throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterFromvalueTypeMissing);
            }

            // Null is accepted only for optional types, where it stands for an absent value; every
            // other type needs a value.
            if (!(type is OptionalType) && value == null) {
                throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterFromvalueValueMissing);
            }
            // The visitor is used for a single conversion; its result is read back right after
            // Accept.
            var visitor = new ValueToCSharpVisitor<R>(value, this, permissive);
            type.Accept(visitor);
            return visitor.GetCsharpObject();
        }

        /**
     * Converts a C# object to a VAPI data-value based on the given VAPI type
     * Note: Conversion of C# datetime object to string uses the DATETIME_FORMATTER
     * object to format the date-time.
     *
     * @param obj C# object to be converted.
     * @param type Expected VAPI type of the C# object.
     * @return VAPI data value corresponding to the given C# object.
     * @throws evteto.vapi.bindings.convert.ConverterException If unable to convert the C# object.
     */
        public IDataValue ConvertToVapi(Object obj, IType type) {
            if (type == null) {
                throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterTovalueTypeMissing);
            }

            // A null obj is not rejected here; whether null is allowed is up to the converter
            // chosen for the type.
            var visitor = new CSharpToValueVisitor(obj, this);
            type.Accept(visitor);
            return visitor.GetValue();
        }

        /**
     * @see evteto.vapi.bindings.ITypeConverter#ReusableThis()
     */
        public ITypeConverter ReusableThis() {
            // A null result makes DynamicStructType.Validate run every validator without a
            // converter.
            if (reuseForValidation) {
                return this;
            }
            return null;
        }

        /**
     * Visitor API to convert a VAPI data value into C# object
     * A helper class used by the client to convert the data-values into
     * custom classes.
     */
        private class ValueToCSharpVisitor<R> : ITypeVisitor {
            private TypeConverter converter;
            private readonly IDataValue value;
            private R output;

            /**
         * A boolean flag for permissive mode. This is used in scenario's like accepting empty string to be converted
         * into Enum/Structure etc.
         */
            private bool permissive;

            /// <summary>
            /// Leaves permissive false; the lenient paths here also check the converter's own
            /// permissive flag.
            /// </summary>
            public ValueToCSharpVisitor(IDataValue value, TypeConverter converter) {
                this.converter = converter;
                this.value = value;
                this.permissive = false;
                this.output = default(R);
            }

            public ValueToCSharpVisitor(IDataValue value, TypeConverter converter, bool permissive) {
                this.converter = converter;
                this.value = value;
                this.permissive = permissive;
                this.output = default(R);
            }

            internal R GetCsharpObject() {
                return output;
            }

            public void Visit(VoidType type) {
                var narrowedValue = ConvertUtil.NarrowType<VoidValue>(value);
                output = (R) converter.convFactory.GetVoidConverter().FromValue(narrowedValue);
            }

            public void Visit(BooleanType type) {
                // In permissive mode a non-empty string is parsed into the scalar first;
                // bool.Parse throws on text such as "yes".
                var narrowedValue =
                    ConvertUtil.NarrowType<BooleanValue>(ConvertDynamically(false)
                        ? BooleanValue.Instance(bool.Parse(GetAsString(value)))
                        : value);
                output = (R) converter.convFactory.GetBooleanConverter().FromValue(narrowedValue);
            }

            public void Visit(IntegerType type) {
                // A non-empty string such as "42" becomes IntegerValue(42); text out of long range
                // makes long.Parse throw.
                var narrowedValue = ConvertUtil.NarrowType<IntegerValue>(ConvertDynamically(false)
                    ? new IntegerValue(long.Parse(GetAsString(value)))
                    : value);
                output = (R) converter.convFactory.GetIntegerConverter().FromValue(narrowedValue);
            }

            public void Visit(DoubleType type) {
                var narrowedValue = ConvertUtil.NarrowType<DoubleValue>(ConvertDynamically(false)
                    ? new DoubleValue(double.Parse(GetAsString(value)))
                    : value);
                output = (R) converter.convFactory.GetDoubleConverter().FromValue(narrowedValue);
            }

            public void Visit(StringType type) {
                var narrowedValue = ConvertUtil.NarrowType<StringValue>(value);
                output = (R) converter.convFactory.GetStringConverter().FromValue(narrowedValue);
            }

            public void Visit(BinaryType type) {
                // The string must be valid Base64, otherwise Convert.FromBase64String throws a
                // FormatException.
                var narrowedValue = ConvertUtil.NarrowType<BlobValue>(ConvertDynamically(false)
                    ? new BlobValue(Convert.FromBase64String(GetAsString(value)))
                    : value);
                output = (R) converter.convFactory.GetBinaryConverter().FromValue(narrowedValue);
            }

            public void Visit(SecretType type) {
                var narrowedValue =
                    ConvertUtil.NarrowType<SecretValue>(ConvertDynamically(false)
                        ? new SecretValue(GetAsString(value).ToCharArray())
                        : value);
                output = (R) converter.convFactory.GetSecretConverter().FromValue(narrowedValue);
            }

            public void Visit(DateTimeType type) {
                var narrowedValue = ConvertUtil.NarrowType<StringValue>(value);
                output = (R) converter.convFactory.GetDateTimeConverter().FromValue(narrowedValue);
            }

            public void Visit(UriType type) {
                var narrowedValue = ConvertUtil.NarrowType<StringValue>(value);
                output = (R) converter.convFactory.GetUriConverter().FromValue(narrowedValue);
            }

            public void Visit(IdType idType) {
                var narrowedValue = ConvertUtil.NarrowType<StringValue>(value);
                output = (R) converter.convFactory.GetIdConverter().FromValue(narrowedValue);
            }

            public void Visit(OptionalType type) {
                OptionalValue narrowedValue = null;
                if (value != null) {
                    // In permissive mode a bare value is wrapped as a present optional; a null
                    // value stays null for the converter.
                    narrowedValue = permissive && !(value.GetDataType() == DataType.OPTIONAL)
                        ? new OptionalValue(value)
                        : ConvertUtil.NarrowType<OptionalValue>(value);
                }
                output = converter.convFactory
                    .GetOptionalConverter().FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(ListType type) {
                var narrowedValue = ConvertToListValue();
                output = converter.convFactory
                    .GetListConverter().FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(SetType type) {
                var narrowedValue = ConvertToListValue();
                output = converter.convFactory
                    .GetSetConverter().FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(MapType type) {
                IDataValue inputValue;
                // A structure is passed through as it is, since the map converter also takes a map
                // in structure form.
                if (value.GetDataType().Equals(DataType.STRUCTURE)) {
                    inputValue = value;
                } else {
                    inputValue = ConvertToListValue();
                }
                output = converter.convFactory
                    .GetMapConverter().FromValue<R>(inputValue, type, converter);
            }

            public void Visit(StructType type) {
                // In permissive mode an empty string becomes an empty structure of this type,
                // which is then validated like any other.
                var narrowedValue = ConvertUtil.NarrowType<StructValue>(ConvertDynamically(true)
                    ? new StructValue(type.Name)
                    : value);
                // Union constraints are checked before the struct converter builds the bound
                // object.
                type.Validate(narrowedValue);
                output = converter.convFactory
                    .GetStructConverter().FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(OpaqueType type) {
                output = (R) converter.convFactory.GetOpaqueConverter().FromValue(value);
            }

            public void Visit(TypeReference type) {
                // References are resolved on each visit and the same visitor is reused, so
                // recursive types are converted against the resolved type.
                var resolvedType = type.Resolve();
                resolvedType.Accept(this);
            }

            public void Visit(EnumType type) {
                var narrowedValue = ConvertUtil.NarrowType<StringValue>(value);
                output = converter.convFactory
                    .GetEnumConverter().FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(ErrorType type) {
                IDataValue convertedValue = value;
                // An empty string becomes an empty error value of this type in permissive mode.
                if(ConvertDynamically(true)) {
                    convertedValue = new ErrorValue(type.Name);
                }
                else if(permissive && (!(convertedValue is ErrorValue)) && (convertedValue is StructValue)) {
                    var newVal = new ErrorValue(type.Name);
                    var structValue = (StructValue) convertedValue;
                    foreach (var field in structValue.FieldNames) {
                        newVal.SetField(field, structValue.GetFieldValue(field));
                    }
                    convertedValue = newVal;
                }
                var narrowedValue = ConvertUtil.NarrowType<ErrorValue>(convertedValue);
                type.Validate(narrowedValue);
                output = converter.convFactory.GetErrorConverter()
                    .FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(DynamicStructType type) {
                var narrowedValue = ConvertUtil.NarrowType<StructValue>(value);
                // Validators driven by the type converter only get a converter when
                // reuseForValidation is set.
                type.Validate(narrowedValue, converter.ReusableThis());
                output = converter.convFactory.GetDynamicStructConverter()
                         .FromValue<R>(narrowedValue, type, converter);
            }

            public void Visit(AnyErrorType type) {
                var narrowedValue = ConvertUtil.NarrowType<ErrorValue>(value);
                output = converter.convFactory.GetAnyErrorConverter()
                    .FromValue<R>(narrowedValue, type, converter);
            }

            /**
         * Attempt to convert a given value to an evteto.vapi.data.ListValue instance by inferring the
         * type of the value. This method helps in converting arbitrary values
         * like a StructValue, which implements Iterable, into a evteto.vapi.data.ListValue.
         * This method specifically helps is solving the below lost-in-translation
         * problem:
         *
         * IDL : list<int>
         * Server Response Data : 1 ; Only one element in the list.
         * Client-Converter : Fetch the iterator of IntegerValue(1). SOME TYPE-CONVERTERS
         * CAN RETURN ITERATORS FOR "NON-ITERABLE DATA-VALUES" (like IntegerValue).
         * Since, structure values are iterable, the list converter tries to convert
         * StructValue items into integer and fails.
         *
         * With this method, even if the converter-impl returns iterators for non-iterable
         * datavalues, list converter tries to convert it into a evteto.vapi.data.ListValue
         * and process it. int_value => [int_value]
         *
         * LIMITATION : This cannot solve the lost-translation problem completely if different
         * elements in the ListValue are of different types. However, all reasonable server
         * and REST service implementations will return valid lists where all elements are of
         * the same type.
         *
         * @return {evteto.vapi.data.ListValue} ListValue instance from the value.
         */
            private ListValue ConvertToListValue() {
                // In permissive mode an empty string is read as an empty list; any other value has
                // to be a ListValue already.
                var convertedValue =
                    (ConvertDynamically(true) ? new ListValue() : value);
                return ConvertUtil.NarrowType<ListValue>(convertedValue);
            }

            /// <summary>
            /// True only in permissive mode with a string value: for an empty string when
            /// emptyValueAllowed is true, otherwise for a non-empty one. Any other value returns
            /// false, and a null value throws here.
            /// </summary>
            private bool ConvertDynamically(bool emptyValueAllowed) {
                if (converter.permissive && value.GetDataType().Equals(DataType.STRING)) {
                    var valueAsString = ConvertUtil.NarrowType<StringValue>(value);
                    if (emptyValueAllowed) {
                        return valueAsString.Value.Length == 0;
                    }
                    return valueAsString.Value.Length > 0;
                }
                return false;
            }

            private String GetAsString(IDataValue value) {
                return ConvertUtil.NarrowType<StringValue>(value).Value;
            }
        }

        /**
     * Visitor API to convert a C# object into VAPI data-values
     */
        private class CSharpToValueVisitor : ITypeVisitor {
            private TypeConverter converter;
            private readonly Object input;
            private IDataValue output;

            public CSharpToValueVisitor(Object input, TypeConverter converter) {
                this.input = input;
                this.converter = converter;
            }

            public IDataValue GetValue() {
                return output;
            }

            public void Visit(VoidType type) {
                output = converter.convFactory.GetVoidConverter().ToValue(input);
            }

            public void Visit(BooleanType type) {
                output = converter.convFactory.GetBooleanConverter().ToValue(input);
            }

            public void Visit(IntegerType type) {
                output = converter.convFactory.GetIntegerConverter().ToValue(input);
            }

            public void Visit(DoubleType type) {
                output = converter.convFactory.GetDoubleConverter().ToValue(input);
            }

            public void Visit(StringType type) {
                output = converter.convFactory.GetStringConverter().ToValue(input);
            }

            public void Visit(BinaryType type) {
                output = converter.convFactory.GetBinaryConverter().ToValue(input);
            }

            public void Visit(SecretType type) {
                output = converter.convFactory.GetSecretConverter().ToValue(input);
            }

            public void Visit(DateTimeType type) {
                output = converter.convFactory.GetDateTimeConverter().ToValue(input);
            }

            public void Visit(UriType type) {
                output = converter.convFactory.GetUriConverter().ToValue(input);
            }

            public void Visit(OptionalType type) {
                // A nested optional is always converted, so a null inner value becomes a present
                // optional that wraps an empty one rather than a single empty optional.
                if (input != null || type.ElementType is OptionalType) {
                    var w = converter.ConvertToVapi(input, type.ElementType);
                    output = new OptionalValue(w);
                }
                else {
                    output = new OptionalValue();
                }
            }

            public void Visit(ListType type) {
                output = converter.convFactory.GetListConverter().ToValue(input, type, converter);
            }

            public void Visit(SetType type) {
                output = converter.convFactory.GetSetConverter().ToValue(input, type, converter);
            }

            public void Visit(MapType type) {
                output = converter.convFactory.GetMapConverter().ToValue(input, type, converter);
            }

            public void Visit(StructType type) {
                // Structure visits for ErrorType are passed on to Visit(ErrorType), which narrows
                // to ErrorValue.
                if (type is ErrorType) {
                    Visit((ErrorType) type);
                }
                else {
                    var value =
                        converter.convFactory.GetStructConverter().ToValue(input, type, converter) as StructValue;
                    // The cast with "as" gives null if the converter returns something other than
                    // a StructValue, and that null is then validated.
                    type.Validate(value);
                    output = value;
                }
            }

            public void Visit(OpaqueType type) {
                output = converter.convFactory.GetOpaqueConverter().ToValue(input);
            }

            public void Visit(TypeReference type) {
                var resolvedType = type.Resolve();
                resolvedType.Accept(this);
            }

            public void Visit(EnumType type) {
                output = converter.convFactory.GetEnumConverter().ToValue(input, type, converter);
            }

            public void Visit(ErrorType type) {
                var v = converter.convFactory.GetErrorConverter().ToValue(input, type, converter) as ErrorValue;
                type.Validate(v);
                output = v;
            }

            public void Visit(IdType idType) {
                output = converter.convFactory.GetIdConverter().ToValue(input);
            }

            public void Visit(DynamicStructType type) {
                output = converter.convFactory.GetDynamicStructConverter()
                    .ToValue(input, type, converter);
                // Validation runs on the built value; NarrowType fails if the converter did not
                // produce a structure.
                type.Validate(ConvertUtil.NarrowType<StructValue>(output), converter.ReusableThis());
            }

            public void Visit(AnyErrorType type) {
                output = converter.convFactory.GetAnyErrorConverter().ToValue(input, type, converter);
            }
        }
    }
}
