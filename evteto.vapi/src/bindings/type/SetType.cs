using System;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to set data-value.
 */
    public class SetType : IType {
        /**
     * Returns the element type associated to the current TSet instance.
     * @see #TSet(IType elementTYpe)
     *
     * @return : IType element type
     */
        public IType ElementType { get; private set; }

        /**
     * Initialize a TSet object with element type being elementType.
     *
     * @param elementType : IType
     */
        public SetType(IType elementType) {
            // Required, because elements are converted against it.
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
