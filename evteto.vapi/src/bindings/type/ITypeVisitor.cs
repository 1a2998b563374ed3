/*
 * Holds one Visit overload per concrete type class, and an IType's Accept picks the overload.
 * Adding a type class means adding an overload here, which every visitor implementation must then
 * handle.
 */
namespace evteto.vapi.bindings.type {
   public interface ITypeVisitor {
      void Visit(VoidType type);
      void Visit(IntegerType type);
      void Visit(DoubleType type);
      void Visit(StringType type);
      void Visit(BooleanType type);
      void Visit(BinaryType type);
      void Visit(DateTimeType type);
      void Visit(UriType type);
      void Visit(OptionalType type);
      void Visit(ListType type);
      void Visit(StructType type);
      void Visit(OpaqueType type);
      void Visit(SecretType type);
      void Visit(TypeReference type);
      void Visit(EnumType type);
      void Visit(ErrorType type);
      void Visit(IdType idType);
      void Visit(SetType setType);
      void Visit(MapType mapType);
      void Visit(DynamicStructType type);
      void Visit(AnyErrorType type);
   }
}
