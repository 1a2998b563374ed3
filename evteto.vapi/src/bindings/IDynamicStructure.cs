namespace evteto.vapi.bindings {
   /**
    * Interface for structures that are dynamically synthesized.
    */
   public interface IDynamicStructure : IStructure {

      /**
      * Returns the value held by the given field.
      *
      * @param fieldName The name of the field.
      * @return The value of the field.
      */
      T GetField<T>(string fieldName);

      /**
      * Sets the value of the field.
      *
      * @param <T> The type of the value of the field.
      * @param fieldName The name of the field.
      * @param newValue New value of the field.
      */
      void SetField<T>(string fieldName, T newValue);
   }
}
