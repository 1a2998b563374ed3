namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to void data-value.
 */
    public class VoidType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch void values through this type.
            visitor.Visit(this);
        }
    }
}
