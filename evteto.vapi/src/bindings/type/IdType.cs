using System;

namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to id data-value.
 */
    public class IdType : IType {
        /**
     * Resource Type associated with the ID
     */
        public string ResourceType { get; private set; }

        /**
     * Initialize the IdType instance.
     *
     * @param resourceType Type of resource associated with the ID
     */
        public IdType(string resourceType) {
            // An empty string is allowed; only null is rejected.
            if (resourceType == null) {
                throw new ArgumentNullException("resourceType");
            }

            ResourceType = resourceType;
        }

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
