using System;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to optional data-value.
 */
    public class OptionalType : IType {
        /**
     * Returns the type associated to the current TOptional instance.
     * @see #TOptional(IType type)
     *
     * @return : IType Element TYpe
     */
        public IType ElementType { get; private set; }

        /**
     * Initialize a TOptional object with element type being type.
     *
     * @param itype : IType
     */
        public OptionalType(IType elementType) {
            // Required, because present values are converted against this type.
            if (elementType == null) {
                throw new ArgumentNullException("elementType");
            }
            ElementType = elementType;
        }

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
