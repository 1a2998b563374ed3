namespace evteto.vapi.bindings.convert {
   using _AbstractType = type.IType;

   using ComplexValue = data.StructValue;

   /**
    * Bindings save the type information as strings in their _binding data fields.
    * This interface allows resolution of these strings into their corresponding
    * IType values.
    */
   public interface INameToITypeResolver {
      /// <summary>
      /// Maps a type name stored in a binding back to the IType that describes it.
      /// </summary>
      type.IType Resolve(string name);
   }
}
