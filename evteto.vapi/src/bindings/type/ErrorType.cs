using System;
using System.Collections.Generic;

namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to error data-value.
 */
    public class ErrorType : StructType, IType {
        /**
     * Initialize the ErroType instance.
     *
     * @param fields specific error fields and their corresponding types.
     * @param bindingType Target language type corresponding to this structure.
     */
        public ErrorType(String name, Dictionary<String, IType> fields, Type bindingType)
            : base(name, fields, bindingType, null, false, null) {
        }

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public override void Accept(ITypeVisitor visitor) {
            // The override keeps error values away from the plain structure path in visitors.
            visitor.Visit(this);
        }
    }
}
