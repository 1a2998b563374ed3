namespace evteto.vapi.data {
   using _TypeConvertor = evteto.vapi.bindings.ITypeConverter;

   /**
    * Allow for the validation of DataValue objects against metadata defined by the
    * DataDefinition.
    * <p>
    * These semantics implied by this class is determined here.
    * <ol>
    *    <li>This class models the concept of a constraint that can validate a
    *      DataValue against some metadata.</li>
    *    <li>In the context of this class, the metadata refers to a Definition</li>
    * </ol>
    */
   public interface ConstraintValidator {
      /**
       * Returns true if captured constraints or metadata matches the specified
       * dataValue, and false if not. Implementations of this method will perform
       * validation using captured constraints against the input dataValue.
       *
       * @param dataValue the DataValue instance to be validated
       *
       * @throws ValidationException if the validation fails
       */
      void Validate(IDataValue dataValue);
   }

   /**
    * Some constraints require type converter because for the validation they need
    * to convert to the language specific binding type
    * e.g secret type constraint needs to get the language specific type and
    * call getValue() which calls registered secret provider to get the real
    * value. So this interface is introduced and all the classes which need
    * type converter for validation can implement this interface. This interface
    * extends the basic ConstraintValidator interface.
    * Classes which do not need type converter for validation can implement the
    * basic ConstraintValidator interface.
    */
   public interface TypeConverterDrivenConstraintValidator : ConstraintValidator {
      /// <summary>
      /// Overload for constraints that must convert to the binding type before they can check a
      /// value, for example a secret whose real value is only available through its binding.
      /// </summary>
      void Validate(IDataValue dataValue, _TypeConvertor typeConverter);
   }
}
