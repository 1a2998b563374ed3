using System;
using System.Collections.Generic;

using evteto.vapi.data;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to structure data-values.
 */
    public class StructType : IType {
        /**
     * Name of structure type
     */
        public string Name { get; private set; }

        /**
     * Type of the language binding that represents vAPI structure
     */
        public Type BindingType { get; private set; }

        /**
     * A map of field names and corresponding vApi types.
     */
        private readonly Dictionary<string, IType> fields;

        /**
     * A list of union-validators.
     */
        private readonly List<ConstraintValidator> unionValidators;

        /**
     * A boolean value representing whether the struct type is a model.
     */
        public bool IsModel { get; private set; }

        /**
     * A list of key fields which are of id type.
     */
        private readonly List<String> modelKeyFields;

        /**
     * Initialize the StructType instance.
     *
     * @param name Name of structure.
     * @param fields Map of field names and their IType's.
     * @param bindingType Target language type corresponding to this structure.
     */
        public StructType(string name, Dictionary<string, IType> fields, Type bindingType,
            List<ConstraintValidator> unionValidators, bool isModel, List<string> modelKeyFields) {
            // Whitespace-only names are rejected as well, which also matters for error values
            // named after the type.
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException("name");
            }
            if (fields == null) {
                throw new ArgumentNullException("fields");
            }
            if (bindingType == null) {
                throw new ArgumentNullException("bindingType");
            }
            this.Name = name;
            // The fields are copied, so later changes to the caller's dictionary do not reach this
            // type.
            this.fields = new Dictionary<string, IType>(fields);
            this.BindingType = bindingType;
            this.unionValidators = unionValidators;
            this.IsModel = isModel;
            this.modelKeyFields = modelKeyFields;
        }

        /**
     * Returns the name of all the fields in the StructType.
     *
     * @return Set of names of all the fields in the structure type.
     */

        public ISet<string> FieldNames => new HashSet<string>(fields.Keys);

        /**
     * Returns the evteto.vapi.bindings.type.IType of the field passed in the method argument.
     *
     * @param field : field name
     */

        public IType GetField(string field) {
            // An unknown field name throws KeyNotFoundException.
            return fields[field];
        }

        /**
     * Returns the key field names which are of id type
     *
     * @return List of Model key fields
     */
        public List<String> GetModelKeyFields() {
            // A copy is returned so callers cannot change the stored list; null stays null.
            return modelKeyFields == null ? null : new List<string>(modelKeyFields);
        }
        
        /**
     * Validates the given structValue against type specific constraints
     *
     * @param structValue instance of evteto.vapi.data.StructValue
     * @throws CoreException if the structValue violates the type specific constraints
     */
        public void Validate(StructValue structValue) {
            // A null validator list means the structure has no constraints.
            if (unionValidators == null) {
                return;
            }
            foreach (var unionValidator in unionValidators) {
                unionValidator.Validate(structValue);
            }
        }

        /**
     * @see evteto.vapi.bindings.type.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public virtual void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
