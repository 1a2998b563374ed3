/*
 * Maps the void data value to a null binding and accepts only null back, throwing
 * ConverterException with the binding's type name for anything else.
 */
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   public sealed class NullVoidConverter : IPrimitiveConverter<VoidValue> {
      public object FromValue(VoidValue value) {
         return null;
      }

      public VoidValue ToValue(object primitiveBinding) {
         if(primitiveBinding != null) {
            throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterVoiddefExpectNull, new string[] {primitiveBinding.GetType().FullName});
         }
         return VoidValue.Instance;
      }
   }
}
