using evteto.vapi.bindings.type;

namespace evteto.vapi.bindings {
   /**
    * Interface for structures that are represented in the code that is processed
    * by the vAPI code generator. User-defined structures are represented by this
    * interface.
    */

   public interface IStaticStructure : IStructure {

      /**
      * Validates the instance fields of this structure. If any of the fields is
      * invalid, InvalidArgumentException will be thrown.
      *
      * This validation includes presence of sent fields. If a structure is
      * sent to an API provider, then all the fields that do not have a default
      * should be present in the instance.
      *
      * Currently there is no notion of defaults in vAPI, hence all the fields
      * are required to be sent to an API provider.
      */
      void _Validate();

      /**
      * Returns the type of this structure.
      */
      StructType _GetType();

      /**
      * Returns a string output for this structure.
      */
      new string ToString();
   }
}
