namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to String data-value.
 */
    public class StringType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch string values through this type.
            visitor.Visit(this);
        }
    }
}
