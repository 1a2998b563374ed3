using System;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to list data-value.
 */
    public class ListType : IType {
        /**
     * Returns the element type associated to the current Plist instance.
     * @see #TList(IType elementType)
     *
     * @return : IType element type
     */
        public IType ElementType { get; private set; }

        /**
     * Initialize a TList object with element type being elementType.
     *
     * @param elementType : IType
     */

        public ListType(IType elementType) {
            // Element type is required, because every element is converted against it.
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
