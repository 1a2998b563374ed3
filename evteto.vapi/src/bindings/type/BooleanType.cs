namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to boolean data-value.
 */
    public class BooleanType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch boolean values through this type.
            visitor.Visit(this);
        }
    }
}
