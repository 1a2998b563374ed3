using System;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to enum data-values.
 */
    public class EnumType : IType {
        /**
     * Type of the language binding that represents vAPI enumerated type
     */
        public Type BindingType { get; private set; }

        public EnumType(Type bindingType) {
            // The binding type is required, because the enum converter binds values to it.
            if (bindingType == null) {
                throw new ArgumentNullException("bindingType");
            }
            BindingType = bindingType;
        }

        /**
     * @see evteto.vapi.bindings.IType#accept(evteto.vapi.bindings.type.ITypeVisitor)
     */

        public void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
