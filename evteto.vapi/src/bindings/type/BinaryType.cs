namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to binary data-value.
 */
    public class BinaryType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Accepts binary values; permissive input is Base64 text.
            visitor.Visit(this);
        }
    }
}
