using System;

namespace evteto.vapi.bindings.type
{
    /**
 * A special type to represent recursive data-type definitions.
 * A type reference represents a special vAPI type that defers type
 * literal resolution to a later point in time. This will enable lazy
 * loading and resolution of complex data-types.
 */
    public abstract class TypeReference : IType {
        /**
     * Resolves a reference to the referenced vAPI type.
     *
     * @return Resolved vAPI version of this type
     */
        public abstract IType Resolve();

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Visitors decide when to call Resolve.
            visitor.Visit(this);
        }
    }

    /**
 * Implementation of TypeReference.
 *
 * Provides the template implementation of the Resolve().
 */
    public class TypeReferenceImpl : TypeReference {
        /**
     * A special vAPI type derived from IType that defers or postpones type
     * literal resolution to a later point in time, in order for enabling lazy
     * loading of complex data-types.
     */
        private Lazy<IType> iType;

        /**
     * @see evteto.vapi.bindings.type.TypeReference#TypeReference()
     */
        public TypeReferenceImpl(Lazy<IType> iType) {
            // The lazy value lets a recursive type refer to itself before it is fully built.
            this.iType = iType;
        }

        /**
     * Resolve a type reference to the referenced vAPI type.
     *
     * @see #Resolve()
     */
        public override IType Resolve() {
            // The first call builds the type and later calls return the same instance.
            return iType.Value;
        }
    }
}
