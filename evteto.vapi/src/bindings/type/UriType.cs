namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to uri data-value.
 */
    public class UriType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors dispatch uri values through this type.
            visitor.Visit(this);
        }
    }
}
