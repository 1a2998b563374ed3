namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to opaque data-value.
 */
    public class OpaqueType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // The value is handed to the opaque converter without any narrowing.
            visitor.Visit(this);
        }
    }
}
