using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl {
   /**
   * A converter to switch between IDataValue and the corresponding opaque
   * representations.
   */
   public sealed class IDataValueOpaqueConverter : IPrimitiveConverter<IDataValue> {
      /// <summary>
      /// Data values pass through unchanged in both directions; only the type of the binding is
      /// checked.
      /// </summary>
      public object FromValue(IDataValue value) {
         return value;
      }

      public IDataValue ToValue(object primitiveBinding) {
         return ConvertUtil.NarrowType<IDataValue>(primitiveBinding);
      }
   }
}
