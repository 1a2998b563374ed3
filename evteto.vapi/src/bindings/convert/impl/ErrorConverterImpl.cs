/*
 * Converts errors by delegating to a struct converter, since an error has the same named-field
 * layout as a structure.
 */
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   public class ErrorConverterImpl : IUniTypeConverter<ErrorValue, ErrorType> {

      private static Logger logger = Logger.GetLogger(typeof(ErrorConverterImpl));

      public ErrorConverterImpl(IUniTypeConverter<StructValue, StructType> structConverter) {
         this.structConverter = structConverter;
      }

      private IUniTypeConverter<StructValue, StructType> structConverter;

      /// <summary>
      /// The ErrorValue is passed straight to the struct converter as a StructValue.
      /// </summary>
      public B FromValue<B>(ErrorValue value, ErrorType type, ITypeConverter converter) {
         return structConverter.FromValue<B>(value, type, converter);
      }

      /// <summary>
      /// The struct converter yields a StructValue, whose name and every field are copied into a
      /// new ErrorValue so the result carries the error data kind.
      /// </summary>
      public IDataValue ToValue(object binding, ErrorType type, ITypeConverter converter) {
         StructValue structValue = structConverter.ToValue(binding, type, converter) as StructValue;
         ErrorValue errorValue = new ErrorValue(structValue.Name);
         foreach(string fieldName in structValue.FieldNames) {
            errorValue.SetField(fieldName, structValue.GetFieldValue(fieldName));
         }
         return errorValue;
      }

   }
}
