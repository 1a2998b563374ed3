/*
 * Holds one Visit overload per definition class, for dispatch on the definition kind. Blob,
 * StructRef, DynamicStruct and AnyError definitions line up by name with the BINARY,
 * STRUCTURE_REF, DYNAMIC_STRUCTURE and ANY_ERROR tags in DataType.
 */
namespace evteto.vapi.data {
   public interface IDefinitionVisitor {
      void Visit(StringDefinition stringDefinition);
      void Visit(StructDefinition structDefinition);
      void Visit(ListDefinition listDefinition);
      void Visit(BlobDefinition blobDefinition);
      void Visit(BooleanDefinition booleanDefinition);
      void Visit(DoubleDefinition doubleDefinition);
      void Visit(IntegerDefinition integerDefinition);
      void Visit(OpaqueDefinition opaqueDefinition);
      void Visit(OptionalDefinition optionalDefinition);
      void Visit(VoidDefinition voidDefinition);
      void Visit(StructRefDefinition structRefDefinition);
      void Visit(SecretDefinition secretDefinition);
      void Visit(DynamicStructDefinition dynamicStructDefinition);
      void Visit(AnyErrorDefinition anyErrorDefinition);
   }
}
