/*
 * Turns an optional data value into a binding that is null when nothing is set.
 */
using System;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   public class NullableReferenceOptionalConverter : IUniTypeConverter<OptionalValue, OptionalType> {

      public B FromValue<B>(OptionalValue value, OptionalType declaredType, ITypeConverter typeConverter) {
         object c_binding = null;
         // A set value converts its contents with the element type; an unset or null value whose
         // element type is another optional is handed whole to that inner optional's conversion,
         // as for an unset Optional<Optional<string>>.
         if((value != null) && value.IsSet) {
            IType valueType = declaredType.ElementType;
            IDataValue dataValue = value.Value;
            c_binding = typeConverter.ConvertToCSharp<B>(dataValue, valueType);
         } else if(declaredType.ElementType is OptionalType) {
            IType valueType = declaredType.ElementType;
            c_binding = typeConverter.ConvertToCSharp<B>(value, valueType);
         }

         return (B) c_binding;

      }

      public IDataValue ToValue(object binding, OptionalType type, ITypeConverter converter) {
         throw new NotSupportedException();
      }
   }
}
