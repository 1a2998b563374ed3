namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to double data-value.
 */
    public class DoubleType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch double values through this type.
            visitor.Visit(this);
        }
    }
}
