using evteto.vapi.data;

namespace evteto.vapi.bindings {
   /**
    * An instance of this interface represents an arbitrary vAPI structure. This
    * is the super-interface for all structures (both user defined and system
    * structures) and all library code should use this type rather than the
    * a specific instance of a {@link Structure}.
    */

   public interface IStructure  {

      /**
      * Returns all the fields of this structure and their inner data
      * representation.
      */
      StructValue _GetDataValue();

      /**
      * Checks whether this structure has the same type as the one provided.
      */
      bool _HasTypeNameOf<T>()
         where T : IStructure;

      /**
      * Checks that the declaredType of this structure is related to the provided type.
      */
      T _ConvertTo<T>()
         where T : IStructure;
   }
}
