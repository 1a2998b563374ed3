/*
 * Hands out one converter per data kind. Primitive kinds get an IPrimitiveConverter keyed by their
 * value class. List, struct, enum, error, set, map and optional kinds get an IUniTypeConverter,
 * which is also given the type that describes the value.
 */
namespace evteto.vapi.bindings.convert {
   using _AbstractDataValue = data.IDataValue;
   using _AbstractType = type.IType;

   using IntegerValue = data.IntegerValue;
   using IntegerType = type.IntegerType;
   public interface IConverterFactory {
      IPrimitiveConverter<IntegerValue> GetIntegerConverter();
      IPrimitiveConverter<data.DoubleValue> GetDoubleConverter();
      IPrimitiveConverter<data.BooleanValue> GetBooleanConverter();
      IPrimitiveConverter<data.StringValue> GetStringConverter();
      IPrimitiveConverter<data.BlobValue> GetBinaryConverter();
      IPrimitiveConverter<data.SecretValue> GetSecretConverter();
      /// <summary>
      /// Date-time, URI and ID converters all work on StringValue, so these kinds travel as strings
      /// on the data side.
      /// </summary>
      IPrimitiveConverter<data.StringValue> GetDateTimeConverter();
      IPrimitiveConverter<data.StringValue> GetUriConverter();
      IPrimitiveConverter<data.VoidValue> GetVoidConverter();
      /// <summary>
      /// Typed on the abstract IDataValue, so this converter takes a value of any kind.
      /// </summary>
      IPrimitiveConverter<_AbstractDataValue> GetOpaqueConverter();

      IUniTypeConverter<data.ListValue, type.ListType> GetListConverter();
      IUniTypeConverter<data.StructValue, type.StructType> GetStructConverter();
      IUniTypeConverter<data.StructValue, type.DynamicStructType> GetDynamicStructConverter();
      IUniTypeConverter<data.StringValue, type.EnumType> GetEnumConverter();
      IUniTypeConverter<data.ErrorValue, type.ErrorType> GetErrorConverter();
      IPrimitiveConverter<data.StringValue> GetIdConverter();
      IUniTypeConverter<data.ListValue, type.SetType> GetSetConverter();
      /// <summary>
      /// The map converter is also typed on the abstract IDataValue rather than a single value
      /// class.
      /// </summary>
      IUniTypeConverter<_AbstractDataValue, type.MapType> GetMapConverter();
      IUniTypeConverter<data.ErrorValue, type.AnyErrorType> GetAnyErrorConverter();
      IUniTypeConverter<data.OptionalValue, type.OptionalType> GetOptionalConverter();
   }
}
