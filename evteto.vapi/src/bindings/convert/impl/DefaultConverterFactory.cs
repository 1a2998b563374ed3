/*
 * Supplies one converter per vAPI type kind, each created once per factory and returned unchanged
 * by its getter. Most converters are field initializers with no dependencies. The four that need
 * collaborators are built in the constructor, where one resolver is shared by the dynamic
 * structure and any-error converters, and the error converter wraps the same struct converter
 * instance the factory exposes. The date-time, struct and map getters are virtual so a subclass
 * can substitute those converters.
 */
using System;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   /**
   * Default factory providing the standard converter instances.
   */

   public class DefaultConverterFactory : IConverterFactory {

      /**
      * Initializes this factory using the standard errors to resolve
      * dynamic structures and errors.
      */
      public DefaultConverterFactory() : this(new DictionaryBasedNameToITypeResolver(DictionaryBasedNameToITypeResolver.STANDARD_ERRORS)) {
      }

      /**
      * Initializes this factory using the given resolver for dynamic
      * structures and errors.
      */
      public DefaultConverterFactory(INameToITypeResolver resolver) {
         // A null resolver is rejected before any converter is built, since both resolver-based
         // converters depend on it for every lookup.
         if(resolver == null) {
            throw new ArgumentNullException();
         }

         // Both converters below receive the same resolver, so a name it knows resolves to the
         // same static type whether it arrives as a dynamic structure or as an error.
         dynamicStructConverter = new StaticStructureDynamicStructureConverter(resolver);
         anyErrorConverter = new StaticErrorAnyErrorConverter(resolver);
         structConverter = new CSharpClassStructConverter();
         // Must follow the struct converter assignment: ErrorConverterImpl keeps the reference it
         // is given, so swapping these lines would leave it holding null.
         errorConverter = new ErrorConverterImpl(structConverter);
      }

      /// <summary>
      /// These initializers run before either constructor body and need no resolver, so every
      /// factory gets its own fresh set.
      /// </summary>
      private IPrimitiveConverter<IntegerValue>         integerConverter        = new CSharpLangLongIntegerConverter();
      private IPrimitiveConverter<DoubleValue>          doubleConverter         = new CSharpLangDoubleDoubleConverter();
      private IPrimitiveConverter<BooleanValue>         booleanConverter        = new CSharpLangBooleanBooleanConverter();
      private IPrimitiveConverter<StringValue>          stringConverter         = new CSharpLangStringStringConverter();
      private IPrimitiveConverter<BlobValue>            binaryConverter         = new ByteArrayBinaryConverter();
      private IPrimitiveConverter<SecretValue>          secretConverter         = new CharArraySecretConverter();
      /// <summary>
      /// Date-time, URI and identifier values all use StringValue as their data form, so the getter
      /// chosen, not the data type, decides which binding a string becomes.
      /// </summary>
      private IPrimitiveConverter<StringValue>          dateTimeConverter       = new CSharpUtilCalendarDateTimeConverter();
      private IPrimitiveConverter<StringValue>          uriConverter            = new CSharpNetUriUriConverter();
      private IPrimitiveConverter<VoidValue>            voidConverter           = new NullVoidConverter();
      private IPrimitiveConverter<IDataValue>           opaqueConverter         = new IDataValueOpaqueConverter();
      private IUniTypeConverter<ListValue, ListType>        listConverter           = new ListConverter();
      private IUniTypeConverter<StringValue, EnumType>      enumConverter           = new ApiEnumerationEnumConverter();
      private IPrimitiveConverter<StringValue>          idConverter             = new CSharpLangStringIdConverterImpl();
      private IUniTypeConverter<ListValue, SetType>         setConverter            = new SetConverter();
      /// <summary>
      /// MapConverter is the map implementation this factory hands out; a subclass can replace it
      /// through the virtual GetMapConverter.
      /// </summary>
      private IUniTypeConverter<IDataValue, MapType>        mapConverter            = new MapConverter();
      private IUniTypeConverter<OptionalValue, OptionalType>     optionalConverter       = new NullableReferenceOptionalConverter();
      /// <summary>
      /// Assigned only by the constructor; GetStructConverter returns it, and the error converter
      /// delegates to this same instance.
      /// </summary>
      private IUniTypeConverter<StructValue, StructType> structConverter;
      private readonly IUniTypeConverter<StructValue, DynamicStructType>     dynamicStructConverter;
      private IUniTypeConverter<ErrorValue, ErrorType>       errorConverter;
      private readonly IUniTypeConverter<ErrorValue, AnyErrorType> anyErrorConverter;

      public IPrimitiveConverter<IntegerValue> GetIntegerConverter() {
         return integerConverter;
      }
      public IPrimitiveConverter<DoubleValue> GetDoubleConverter() {
         return doubleConverter;
      }
      public IPrimitiveConverter<BooleanValue> GetBooleanConverter() {
         return booleanConverter;
      }
      public IPrimitiveConverter<StringValue> GetStringConverter() {
         return stringConverter;
      }
      public IPrimitiveConverter<BlobValue> GetBinaryConverter() {
         return binaryConverter;
      }
      public IPrimitiveConverter<SecretValue> GetSecretConverter() {
         return secretConverter;
      }
      /// <summary>
      /// Virtual, like GetStructConverter and GetMapConverter, so a subclass can return a different
      /// converter; the error converter still holds the struct converter from construction.
      /// </summary>
      public virtual IPrimitiveConverter<StringValue> GetDateTimeConverter() {
         return dateTimeConverter;
      }
      public IPrimitiveConverter<StringValue> GetUriConverter() {
         return uriConverter;
      }
      public IPrimitiveConverter<VoidValue> GetVoidConverter() {
         return voidConverter;
      }
      public IPrimitiveConverter<IDataValue> GetOpaqueConverter() {
         return opaqueConverter;
      }
      public IUniTypeConverter<ListValue, ListType> GetListConverter() {
         return listConverter;
      }
      public virtual IUniTypeConverter<StructValue, StructType> GetStructConverter() {
         return structConverter;
      }
      public IUniTypeConverter<StructValue, DynamicStructType> GetDynamicStructConverter() {
         return dynamicStructConverter;
      }
      public IUniTypeConverter<StringValue, EnumType> GetEnumConverter() {
         return enumConverter;
      }
      public IUniTypeConverter<ErrorValue, ErrorType> GetErrorConverter() {
         return errorConverter;
      }
      public IPrimitiveConverter<StringValue> GetIdConverter() {
         return idConverter;
      }
      public IUniTypeConverter<ListValue, SetType> GetSetConverter() {
         return setConverter;
      }
      public virtual IUniTypeConverter<IDataValue, MapType> GetMapConverter() {
         return mapConverter;
      }
      public IUniTypeConverter<ErrorValue, AnyErrorType> GetAnyErrorConverter() {
         return anyErrorConverter;
      }
      public IUniTypeConverter<OptionalValue, OptionalType> GetOptionalConverter() {
         return optionalConverter;
      }
   }
}
