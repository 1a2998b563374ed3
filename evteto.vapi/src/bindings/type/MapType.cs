using System;

namespace evteto.vapi.bindings.type {
    /**
 * Type corresponding to map data-value.
 */
    public class MapType : IType {
        /**
     * Returns the key type associated to the current TMap instance.
     * @see #TMap(IType key, IType value)
     *
     * @return key type.
     */

        public IType KeyType { get; private set; }

        /**
     * Returns the value type associated to the current TMap instance.
     * @see #TMap(IType key, IType value)
     *
     * @return value type.
     */
        public IType ValueType { get; private set; }

        /**
     * Returns the name of the map entry type as defined in the whatever IDL and generated classes
     * @see #TMap(IType key, IType value)
     *
     * @return : string representing the map entry
     */
        public String EntryName { get; private set; }

        /**
     * Initialize a TMap object.
     *
     * @param keyType : key type to be associated
     * @param valueType : value type to be associated
     */

        public MapType(IType keyType, IType valueType) {
            if (keyType == null) {
                throw new ArgumentNullException("keyType");
            }

            if (valueType == null) {
                throw new ArgumentNullException("valueType");
            }

            KeyType = keyType;
            ValueType = valueType;
            // The default entry name applies only with this constructor; the other one stores
            // whatever name it is given, null included.
            EntryName = "map-entry";
        }
        /// <summary>
        /// Same as the two-argument constructor, but with a caller-chosen entry name.
        /// </summary>
        public MapType(IType keyType, IType valueType, string entryName) {
            if (keyType == null) {
                throw new ArgumentNullException("keyType");
            }

            if (valueType == null) {
                throw new ArgumentNullException("valueType");
            }
            
            KeyType = keyType;
            ValueType = valueType;
            EntryName = entryName;
        }

        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            visitor.Visit(this);
        }
    }
}
