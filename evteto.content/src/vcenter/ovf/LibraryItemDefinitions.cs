/*
 * Declares the deploy operation's input struct and output type for LibraryItemStub. The input
 * lists the four Deploy arguments under their wire names, and the output refers to the
 * deploymentResult struct.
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
    /// Operation inputs and outputs of com.evteto.vcenter.ovf.library_item.
    /// </summary>
    public class LibraryItemDefinitions {
        public static Lazy<StructType> deploy_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // client_token is the only argument wrapped in OptionalType; the item id, target and
            // spec are declared without it.
            fields.Add("client_token", new OptionalType(new StringType()));
            fields.Add("ovf_library_item_id", new IdType("com.evteto.content.library.Item"));
            // Target, spec and result types are reached through nested Lazy values, so the ovf
            // StructDefinitions entries are read only when those inner values are asked for.
            fields.Add("target", new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.deploymentTarget.Value)));
            fields.Add("deployment_spec", new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.resourcePoolDeploymentSpec.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> deploy_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => evteto.vcenter.ovf.StructDefinitions.deploymentResult.Value));
        });
    }
}
