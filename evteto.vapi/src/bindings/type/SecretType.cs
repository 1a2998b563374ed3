namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to secret data-value.
 */
    public class SecretType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Permissive strings become secrets through their characters.
            visitor.Visit(this);
        }
    }
}
