/*
 * Converts one data kind in both directions given its type, and each call also receives an
 * ITypeConverter.
 */
namespace evteto.vapi.bindings.convert {
   using _AbstractType = type.IType;
   public interface IUniTypeConverter<V, T>
      where T : type.IType
      where V : data.IDataValue {
      B FromValue<B>(V value, T type, ITypeConverter converter);
      data.IDataValue ToValue(object binding, T type, ITypeConverter converter);
   }
}
