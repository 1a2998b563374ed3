using System;
using System.Collections.Generic;

using evteto.vapi.data;

namespace evteto.vapi.bindings.type {
    /**
 * type corresponding to DynamicStruct data-value.
 * For convenience, the data-type for all structures other than declared
 * structures is set to Dynamic-Structures. Generated client code binds
 * vAPI structures with no counterpart declared struct to this class.
 * Examples:
 * 1) Top level Parameters for operations.
 * 2) Structure fields typed as "any"
 * 3) Element of a list typed as "any"
 * 4) Parameters of a generic method.
 *
 * It's an open structure type in the sense users
 * can read and modify the structure fields.
 */
    public class DynamicStructType : IType {
        private readonly IEnumerable<ConstraintValidator> validators;

        /**
     * Creates a DynamicStruct instance without any validators.
     */
        public DynamicStructType() : this(new List<ConstraintValidator>()) { }

        /**
     * Initialize a DynamicStruct object to be bound to dynamic data values.
     *
     * @param validators A list of ConstraintValidators
     */
        public DynamicStructType(IEnumerable<ConstraintValidator> validators) {
            // Null is rejected here; an empty list means no constraints are applied.
            if (validators == null) {
                throw new ArgumentNullException();
            }
            this.validators = validators;
        }

        /**
     * Validates the given structValue against type specific constraints
     *
     * @param structValue instance of evteto.vapi.data.StructValue
     * @throws CoreException if the structValue violates the type specific constraints
     */
        public void Validate(StructValue structValue, ITypeConverter converter) {
            foreach (var validator in validators) {
                // Validators that need a converter use it only when one is given; otherwise they
                // fall back to the plain Validate.
                if (validator is TypeConverterDrivenConstraintValidator &&
                    converter != null) {
                    ((TypeConverterDrivenConstraintValidator) validator).Validate(structValue, converter);
                    continue;
                }
                validator.Validate(structValue);
            }
        }

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
