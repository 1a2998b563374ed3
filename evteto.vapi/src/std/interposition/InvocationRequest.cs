using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.interposition {
    /// <summary>
    /// The <tt>invocation_request</tt> class defines the input to an operation invocation.
    /// </summary>
    public sealed class InvocationRequest : IStaticStructure {

        /// <summary>
        /// Identifier for the service that defines the operation.
        /// <hintname>service_id</hintname>
        /// </summary>
        private String serviceId;
        /// <summary>
        /// Identifier for the operation to be invoked.
        /// <hintname>operation_id</hintname>
        /// </summary>
        private String operationId;
        /// <summary>
        /// Operation input. It contains the parameter values to pass when
        /// invoking the operation.
        /// <hintname>operation_input</hintname>
        /// </summary>
        private IDataValue operationInput;
        /// <summary>
        /// The user associated with the request
        /// <hintname>user</hintname>
        /// </summary>
        private SecurityPrincipal user;
        /// <summary>
        /// The groups associated with the request
        /// <hintname>groups</hintname>
        /// </summary>
        private List<SecurityPrincipal> groups;

        /// <summary>
        /// The values will be stored in the origStructValue
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for InvocationRequest
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public InvocationRequest() {
            // Each instance owns its own StructValue, named after the invocation_request IDL
            // structure, so the name-based type checks work before any field is set.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        /// <exception cref="NullReferenceException">Thrown if origStructValue is null</exception>
        private InvocationRequest(StructValue origStructValue) {
            // A null backing value is rejected at once. Otherwise the failure would surface later,
            // on the first _GetDataValue or _HasTypeNameOf call.
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // The given StructValue is kept by reference, not copied. The binding fields stay
            // unset until the setters are called.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Gets the service identifier
        /// </summary>
        /// <returns>
        /// serviceId
        /// </returns>
        public String GetServiceId() {
            return serviceId;
        }

        /// <summary>
        /// Sets the service identifier
        /// </summary>
        /// <param name="serviceId">
        /// The service identifier
        /// </param>
        public void SetServiceId(string serviceId) {
            this.serviceId = serviceId;
        }

        /// <summary>
        /// Gets the operation identifier
        /// </summary>
        /// <returns>
        /// operationId
        /// </returns>
        public String GetOperationId() {
            return operationId;
        }

        /// <summary>
        /// Sets the operation identifier
        /// </summary>
        /// <param name="operationId">
        /// The operation identifier
        /// </param>
        public void SetOperationId(string operationId) {
            this.operationId = operationId;
        }

        /// <summary>
        /// Gets the operation input
        /// </summary>
        /// <returns>
        /// operationInput
        /// </returns>
        public IDataValue GetOperationInput() {
            return operationInput;
        }

        /// <summary>
        /// Sets the operation input
        /// </summary>
        /// <param name="operationInput">
        /// The operation input
        /// </param>
        public void SetOperationInput(IDataValue operationInput) {
            this.operationInput = operationInput;
        }

        /// <summary>
        /// Gets the user associated with the request
        /// </summary>
        /// <returns>
        /// user
        /// </returns>
        public SecurityPrincipal GetUser() {
            return user;
        }

        /// <summary>
        /// Sets the user associated with the request
        /// </summary>
        /// <param name="user">
        /// The user
        /// </param>
        public void SetUser(SecurityPrincipal user) {
            this.user = user;
        }

        /// <summary>
        /// Gets the groups associated with the request
        /// </summary>
        /// <returns>
        /// groups
        /// </returns>
        public List<SecurityPrincipal> GetGroups() {
            // Returns the stored list itself, so changes made through it show up in the next
            // _GetDataValue result.
            return groups;
        }

        /// <summary>
        /// Sets the groups associated with the request
        /// </summary>
        /// <param name="groups">
        /// The groups
        /// </param>
        public void SetGroups(List<SecurityPrincipal> groups) {
            // The list is stored by reference, not copied. Any later change to it by the caller
            // changes this request too.
            this.groups = groups;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public StructType _GetType() {
            return StructDefinitions.invocationRequest.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent</summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public StructValue _GetDataValue() {
            // Every call rewrites all five fields from the binding fields and returns the same
            // StructValue instance. A value obtained earlier therefore changes when this runs
            // again.
            __origStructValue.SetField("service_id", BindingsUtil.ToDataValue(serviceId, _GetType().GetField("service_id")));
            __origStructValue.SetField("operation_id", BindingsUtil.ToDataValue(operationId, _GetType().GetField("operation_id")));
            // operation_input is declared opaque, so any IDataValue is passed through without a
            // fixed shape.
            __origStructValue.SetField("operation_input", BindingsUtil.ToDataValue(operationInput, _GetType().GetField("operation_input")));
            // user is optional in the type, so a null user is allowed here. groups, by contrast,
            // is declared as a plain list.
            __origStructValue.SetField("user", BindingsUtil.ToDataValue(user, _GetType().GetField("user")));
            __origStructValue.SetField("groups", BindingsUtil.ToDataValue(groups, _GetType().GetField("groups")));
            return __origStructValue;
        }

        /// <summary>
        /// Validates the underlying data value.
        /// </summary>
        public void _Validate() {
            // Validation runs against freshly synced field values, so setter changes made since
            // the last sync are included.
            this._GetType().Validate(this._GetDataValue());
        }

        /// <summary>
        /// Checks if the given type is in the type hierarchy of this structure
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public bool _HasTypeNameOf<T>() where T : IStructure{
            // This checks the name carried by the backing StructValue, not the binding fields, so
            // it needs no prior sync.
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        /// <summary>
        /// Converts the current structure to the type specified by <code>T</code>
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public T _ConvertTo<T>() where T : IStructure {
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
            // Equality and hashing are both delegated to BindingsUtil. Keep them paired so equal
            // objects always hash alike.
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
        /// A string representation of this <code>InvocationRequest</code>
        /// </returns>
        public override sealed string ToString() {
            // The backing value is passed as it stands, without syncing first. Values set since
            // the last _GetDataValue call may not appear in the text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        /// <summary>
        /// Creates an empty StructValue with the name set to the
        /// name of IDL structure
        /// </summary>
        /// <returns></returns>
        private static StructValue CreateEmptyStructValue() {
            // The name comes from the lazy definition, so the first construction forces
            // StructDefinitions.invocationRequest to be built.
            return new StructValue(StructDefinitions.invocationRequest.Value.Name);
        }
    }
}
