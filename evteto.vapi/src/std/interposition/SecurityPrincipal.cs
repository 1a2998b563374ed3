using System;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.interposition {
    /// <summary>
    /// The <tt>security_principal</tt> class represents an security identity
    /// of a user or a service.
    /// </summary>
    public sealed class SecurityPrincipal : IStaticStructure {

        /// <summary>
        /// The name of the security identity. For example, <tt>Administrator</tt> or
        /// <tt>backup-svc</tt>.
        /// <hintname>name</hintname>
        /// </summary>
        private String name;
        /// <summary>
        /// The appliance or domain name of the security identity.
        /// <hintname>domain</hintname>
        /// </summary>
        private String domain;

        /// <summary>
        /// The values will be stored in the origStructValue
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for SecurityPrincipal
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public SecurityPrincipal() {
            // A new empty StructValue named after security_principal.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        /// <exception cref="NullReferenceException">Thrown if origStructValue is null</exception>
        private SecurityPrincipal(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Not copied. Name and domain stay null until they are set.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Gets the name of the security identity
        /// </summary>
        /// <returns>
        /// name
        /// </returns>
        public String GetName() {
            return name;
        }

        /// <summary>
        /// Sets the name of the security identity
        /// </summary>
        /// <param name="name">
        /// The name
        /// </param>
        public void SetName(string name) {
            this.name = name;
        }

        /// <summary>
        /// Gets the domain of the security identity
        /// </summary>
        /// <returns>
        /// domain
        /// </returns>
        public String GetDomain() {
            return domain;
        }

        /// <summary>
        /// Sets the domain of the security identity
        /// </summary>
        /// <param name="domain">
        /// The domain
        /// </param>
        public void SetDomain(string domain) {
            // domain is optional in the type, so it may be left null. name is declared as a plain
            // string.
            this.domain = domain;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public StructType _GetType() {
            return StructDefinitions.securityPrincipal.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent</summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public StructValue _GetDataValue() {
            // Rewrites both fields into the same shared StructValue and returns that instance on
            // every call.
            __origStructValue.SetField("name", BindingsUtil.ToDataValue(name, _GetType().GetField("name")));
            __origStructValue.SetField("domain", BindingsUtil.ToDataValue(domain, _GetType().GetField("domain")));
            return __origStructValue;
        }

        /// <summary>
        /// Validates the underlying data value.
        /// </summary>
        public void _Validate() {
            // Syncs and then validates, so name and domain as set now are checked.
            this._GetType().Validate(this._GetDataValue());
        }

        /// <summary>
        /// Checks if the given type is in the type hierarchy of this structure
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        /// <summary>
        /// Converts the current structure to the type specified by <code>T</code>
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public T _ConvertTo<T>() where T : IStructure{
            return BindingsUtil.ConvertTo<T>(this);
        }

        /// <summary>
        /// Checks if this complex type is equal to the specified object.
        /// </summary>
        /// <param name="obj">
        /// The object to be compared
        /// </param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        /// <summary>
        /// Returns a hash code value for this complex type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        /// <summary>
        /// Returns a string representation of this complex type.
        /// </summary>
        /// <returns>
        /// A string representation of this <code>SecurityPrincipal</code>
        /// </returns>
        public override sealed string ToString() {
            // Uses the backing value without syncing, so unsynced setter changes may be missing.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        /// <summary>
        /// Creates an empty StructValue with the name set to the
        /// name of IDL structure
        /// </summary>
        /// <returns></returns>
        private static StructValue CreateEmptyStructValue() {
            // Building this forces StructDefinitions.securityPrincipal. The request definition
            // refers to it lazily through user and groups.
            return new StructValue(StructDefinitions.securityPrincipal.Value.Name);
        }
    }

}
