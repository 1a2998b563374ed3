namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to integer data-value.
 */
    public class IntegerType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch integer values through this type.
            visitor.Visit(this);
        }
    }
}
