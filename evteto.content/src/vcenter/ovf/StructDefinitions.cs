/*
 * Builds the schema descriptions that map wire struct names to binding classes for OVF deployment
 * data: the deployment target, resource pool spec, error and warning wrappers, result info and
 * deployment result. Each definition is a Lazy<StructType> built on the first access of Value, and
 * with the default Lazy mode its factory runs once even under concurrent access. Definitions that
 * embed others, such as result info holding errors and warnings, refer to them through
 * TypeReferenceImpl over a Lazy. As a result, the nested definition is resolved only when that
 * reference is first used, not when the outer one is built.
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
    /// Struct definitions of the OVF deployment of content library items.
    /// </summary>
    public class StructDefinitions {
        public static Lazy<StructType> deploymentTarget = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Only resource_pool_id is required here; host and folder are wrapped in OptionalType
            // and may be absent.
            fields.Add("resource_pool_id", new IdType("ResourcePool"));
            fields.Add("host_id", new OptionalType(new IdType("HostSystem")));
            fields.Add("folder_id", new OptionalType(new IdType("Folder")));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vcenter.ovf.library_item.deployment_target", fields, typeof(evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget), _validators, false, null);
        });
        public static Lazy<StructType> resourcePoolDeploymentSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("name", new OptionalType(new StringType()));
            fields.Add("default_datastore_id", new OptionalType(new IdType("Datastore")));
            // The provisioning value is typed by the DiskProvisioningType binding enum and may be
            // omitted.
            fields.Add("storage_provisioning", new OptionalType(new EnumType(typeof(evteto.vcenter.ovf.DiskProvisioningType))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vcenter.ovf.library_item.resource_pool_deployment_spec", fields, typeof(evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec), _validators, false, null);
        });
        public static Lazy<StructType> ovfError = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The record's schema is the standard error definition from the std errors namespace,
            // and the field itself is optional.
            fields.Add("error", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.error.Value))));
            List<ConstraintValidator> _validators = null;
            // typeof(OvfError) links this wire name to the binding class whose _GetType returns
            // this same definition.
            return new StructType("com.evteto.vcenter.ovf.ovf_error", fields, typeof(evteto.vcenter.ovf.OvfError), _validators, false, null);
        });
        public static Lazy<StructType> ovfWarning = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("error", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.error.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vcenter.ovf.ovf_warning", fields, typeof(evteto.vcenter.ovf.OvfWarning), _validators, false, null);
        });
        public static Lazy<StructType> resultInfo = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The errors and warnings lists are not wrapped in OptionalType. Each element is typed
            // by the ovfError or ovfWarning definition above.
            fields.Add("errors", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.ovfError.Value))));
            fields.Add("warnings", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.ovfWarning.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vcenter.ovf.library_item.result_info", fields, typeof(evteto.vcenter.ovf.LibraryItemTypes.ResultInfo), _validators, false, null);
        });
        public static Lazy<StructType> deploymentResult = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // succeeded is a required boolean, while resource_id and error are optional. A result
            // can therefore carry an outcome without either of them.
            fields.Add("succeeded", new BooleanType());
            fields.Add("resource_id", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value))));
            // This field holds a whole result info, with errors and warnings together, not a
            // single error record.
            fields.Add("error", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.resultInfo.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vcenter.ovf.library_item.deployment_result", fields, typeof(evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult), _validators, false, null);
        });
    }
}
