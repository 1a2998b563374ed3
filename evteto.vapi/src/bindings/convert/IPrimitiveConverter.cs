namespace evteto.vapi.bindings.convert {
   /**
    * The programming language mapping of VMOMI primitive types
    * @Deprecated Please use IUniTypeConverter instead as it is the 
    * single converter interface to be used for all VMODL2 types
    * including primitive types
    */
   public interface IPrimitiveConverter<T> where T : data.IDataValue {
      /// <summary>
      /// Turns a data value into its plain language value.
      /// </summary>
      object FromValue(T value);
      /// <summary>
      /// Wraps a plain language value back into a data value of type T.
      /// </summary>
      T ToValue(object primitiveBinding);
   }
}
