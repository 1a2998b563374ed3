namespace evteto.vapi.bindings {
   using _AbstractDataValue = data.IDataValue;
   using _AbstractType = type.IType;

   /**
    * This interface converts between the binding model and the VMODL model.
    */
   public interface ITypeConverter {
      /// <summary>
      /// Converts a data value into the binding type T, guided by the given type description.
      /// </summary>
      T ConvertToCSharp<T>(data.IDataValue value, type.IType type);
      _AbstractDataValue ConvertToVapi(object obj, type.IType type);
      /// <summary>
      /// Returns a converter instance that can be handed to nested conversions instead of building
      /// a new one.
      /// </summary>
      ITypeConverter ReusableThis();
   }
}
