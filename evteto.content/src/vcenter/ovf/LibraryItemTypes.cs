/*
 * Holds the four structures used by OVF deployment: DeploymentTarget and
 * ResourcePoolDeploymentSpec go into LibraryItem.Deploy, and DeploymentResult, which nests a
 * ResultInfo of errors and warnings, comes back. Each class keeps its values in plain fields and
 * in a backing StructValue created in its constructor and named after its struct in the ovf
 * StructDefinitions. Setters only change the fields. _GetDataValue copies them into the backing
 * struct, converting each against the field type looked up by the same key, and _Validate
 * refreshes before checking. Equality, hashing, conversion and text output are handed to
 * BindingsUtil.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vcenter.ovf
{
    /// <summary>
    /// A container only: it holds the nested structures and no members of its own.
    /// </summary>
    public class LibraryItemTypes {
        /// <summary>
        /// Where the deployed virtual machine or vApp goes: its resource pool, and optionally its host and folder.
        /// </summary>
        public sealed class DeploymentTarget : IStaticStructure {
            /// <summary>
            /// All three ids are null until set; _GetDataValue writes them under resource_pool_id,
            /// host_id and folder_id even when null.
            /// </summary>
            private string resourcePoolId_;
            private string hostId_;
            private string folderId_;
            /// <summary>
            /// Created once in the constructor; each _GetDataValue call refills and returns this
            /// same object.
            /// </summary>
            private readonly StructValue __origStructValue;
            public DeploymentTarget() {
                // Reading the lazy deploymentTarget definition here builds that struct type on
                // first construction.
                __origStructValue = CreateEmptyStructValue();
            }
            public string GetResourcePoolId() {
                return resourcePoolId_;
            }
            public void SetResourcePoolId(string resourcePoolId) {
                this.resourcePoolId_ = resourcePoolId;
            }
            public string GetHostId() {
                return hostId_;
            }
            public void SetHostId(string hostId) {
                this.hostId_ = hostId;
            }
            public string GetFolderId() {
                return folderId_;
            }
            public void SetFolderId(string folderId) {
                this.folderId_ = folderId;
            }
            public StructType _GetType() {
                return evteto.vcenter.ovf.StructDefinitions.deploymentTarget.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // The key chooses both the backing-struct field and the declared type passed to
                // ToDataValue, so it must match the deploymentTarget definition exactly.
                __origStructValue.SetField("resource_pool_id", BindingsUtil.ToDataValue(resourcePoolId_, _GetType().GetField("resource_pool_id")));
                __origStructValue.SetField("host_id", BindingsUtil.ToDataValue(hostId_, _GetType().GetField("host_id")));
                __origStructValue.SetField("folder_id", BindingsUtil.ToDataValue(folderId_, _GetType().GetField("folder_id")));
                return __origStructValue;
            }
            public void _Validate() {
                // Calls _GetDataValue first, so checks run on the current field values.
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                // Reads the backing struct as it is, without refreshing it from the fields first.
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                // Conversion is given this object, not the backing struct, and goes through
                // BindingsUtil.
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                // Equals and GetHashCode both defer to BindingsUtil and must change together to
                // keep equal objects hashing alike.
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                // The text form is built from this object and from its backing struct as last
                // filled.
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.vcenter.ovf.StructDefinitions.deploymentTarget.Value.Name);
            }
        }
        /// <summary>
        /// How the package is deployed into a resource pool: the name, the datastore and the disk provisioning.
        /// </summary>
        public sealed class ResourcePoolDeploymentSpec : IStaticStructure {
            /// <summary>
            /// Name, datastore id and provisioning start null; each is written under name,
            /// default_datastore_id and storage_provisioning.
            /// </summary>
            private string name_;
            private string defaultDatastoreId_;
            /// <summary>
            /// Holds a DiskProvisioningType instance, which may be one of the shared known values
            /// or an unknown one from ValueOf; it is null until set.
            /// </summary>
            private evteto.vcenter.ovf.DiskProvisioningType storageProvisioning_;
            private readonly StructValue __origStructValue;
            public ResourcePoolDeploymentSpec() {
                // Builds the resourcePoolDeploymentSpec struct type on first construction, through
                // its lazy definition.
                __origStructValue = CreateEmptyStructValue();
            }
            public string GetName() {
                return name_;
            }
            public void SetName(string name) {
                this.name_ = name;
            }
            public string GetDefaultDatastoreId() {
                return defaultDatastoreId_;
            }
            public void SetDefaultDatastoreId(string defaultDatastoreId) {
                this.defaultDatastoreId_ = defaultDatastoreId;
            }
            public evteto.vcenter.ovf.DiskProvisioningType GetStorageProvisioning() {
                return storageProvisioning_;
            }
            public void SetStorageProvisioning(evteto.vcenter.ovf.DiskProvisioningType storageProvisioning) {
                // Stores the given instance as is; an unknown value from
                // DiskProvisioningType.ValueOf is kept with its original name.
                this.storageProvisioning_ = storageProvisioning;
            }
            public StructType _GetType() {
                return evteto.vcenter.ovf.StructDefinitions.resourcePoolDeploymentSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
                __origStructValue.SetField("default_datastore_id", BindingsUtil.ToDataValue(defaultDatastoreId_, _GetType().GetField("default_datastore_id")));
                // The enumeration object is converted by ToDataValue against the
                // storage_provisioning field type of resourcePoolDeploymentSpec.
                __origStructValue.SetField("storage_provisioning", BindingsUtil.ToDataValue(storageProvisioning_, _GetType().GetField("storage_provisioning")));
                return __origStructValue;
            }
            public void _Validate() {
                // Validation always sees the values as of this call, since the backing struct is
                // refilled first.
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.vcenter.ovf.StructDefinitions.resourcePoolDeploymentSpec.Value.Name);
            }
        }
        /// <summary>
        /// The errors and warnings of a deployment.
        /// </summary>
        public sealed class ResultInfo : IStaticStructure {
            /// <summary>
            /// Both lists are null until set, and the getters hand back the stored list itself, so
            /// adding to a returned list changes this ResultInfo.
            /// </summary>
            private List<evteto.vcenter.ovf.OvfError> errors_;
            private List<evteto.vcenter.ovf.OvfWarning> warnings_;
            private readonly StructValue __origStructValue;
            public ResultInfo() {
                // Each ResultInfo gets its own backing struct named after the resultInfo
                // definition.
                __origStructValue = CreateEmptyStructValue();
            }
            public List<evteto.vcenter.ovf.OvfError> GetErrors() {
                return errors_;
            }
            public void SetErrors(List<evteto.vcenter.ovf.OvfError> errors) {
                this.errors_ = errors;
            }
            public List<evteto.vcenter.ovf.OvfWarning> GetWarnings() {
                return warnings_;
            }
            public void SetWarnings(List<evteto.vcenter.ovf.OvfWarning> warnings) {
                this.warnings_ = warnings;
            }
            public StructType _GetType() {
                return evteto.vcenter.ovf.StructDefinitions.resultInfo.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Lists are converted as whole values against the errors and warnings field types
                // of resultInfo.
                __origStructValue.SetField("errors", BindingsUtil.ToDataValue(errors_, _GetType().GetField("errors")));
                __origStructValue.SetField("warnings", BindingsUtil.ToDataValue(warnings_, _GetType().GetField("warnings")));
                return __origStructValue;
            }
            public void _Validate() {
                // Refreshes from the fields before checking, so lists replaced through the setters
                // are what get validated.
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.vcenter.ovf.StructDefinitions.resultInfo.Value.Name);
            }
        }
        /// <summary>
        /// Whether the deployment succeeded, the object it created and what went wrong.
        /// </summary>
        public sealed class DeploymentResult : IStaticStructure {
            /// <summary>
            /// A plain bool, so a new DeploymentResult reads as not succeeded until
            /// SetSucceeded(true) is called, and _GetDataValue always writes a value for it.
            /// </summary>
            private bool succeeded_;
            /// <summary>
            /// Null until set, like error_; both are written under their keys even when null.
            /// </summary>
            private evteto.vapi.std.DynamicID resourceId_;
            /// <summary>
            /// Holds a nested ResultInfo structure rather than text; its GetErrors and GetWarnings
            /// give the details.
            /// </summary>
            private evteto.vcenter.ovf.LibraryItemTypes.ResultInfo error_;
            private readonly StructValue __origStructValue;
            public DeploymentResult() {
                __origStructValue = CreateEmptyStructValue();
            }
            public bool GetSucceeded() {
                return succeeded_;
            }
            public void SetSucceeded(bool succeeded) {
                this.succeeded_ = succeeded;
            }
            public evteto.vapi.std.DynamicID GetResourceId() {
                return resourceId_;
            }
            public void SetResourceId(evteto.vapi.std.DynamicID resourceId) {
                // Takes a DynamicID object, converted by ToDataValue against the resource_id field
                // type.
                this.resourceId_ = resourceId;
            }
            public evteto.vcenter.ovf.LibraryItemTypes.ResultInfo GetError() {
                return error_;
            }
            public void SetError(evteto.vcenter.ovf.LibraryItemTypes.ResultInfo error) {
                // Setting the error does not touch succeeded_; the two fields are set
                // independently.
                this.error_ = error;
            }
            public StructType _GetType() {
                return evteto.vcenter.ovf.StructDefinitions.deploymentResult.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // For a fresh result this writes succeeded as false together with null resource_id
                // and error.
                __origStructValue.SetField("succeeded", BindingsUtil.ToDataValue(succeeded_, _GetType().GetField("succeeded")));
                __origStructValue.SetField("resource_id", BindingsUtil.ToDataValue(resourceId_, _GetType().GetField("resource_id")));
                __origStructValue.SetField("error", BindingsUtil.ToDataValue(error_, _GetType().GetField("error")));
                return __origStructValue;
            }
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Reads the lazy deploymentResult definition only for its name, which becomes the
            /// backing struct's type name.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.vcenter.ovf.StructDefinitions.deploymentResult.Value.Name);
            }
        }
    }
}
