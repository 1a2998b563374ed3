/*
 * Each type exposes Accept so that a visitor can dispatch on its concrete class.
 */
namespace evteto.vapi.bindings.type {
   public interface IType {
      void Accept(ITypeVisitor visitor);
   }
}
