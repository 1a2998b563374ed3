/*
 * Turns LibraryItem.Deploy into a remote invocation of the deploy operation. The full overload
 * adds all four arguments to a StructValueBuilder shaped by LibraryItemDefinitions.deploy_Input.
 * It hands that builder, with the input and output types, the progress callback and the
 * InvocationConfig, to the base Stub's InvokeMethod, which converts the reply into a
 * DeploymentResult. The short overload forwards nulls for the callback and config.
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
    /// Client stub of com.evteto.vcenter.ovf.library_item: every call goes through the base Stub with this interface id.
    /// </summary>
    public class LibraryItemStub : Stub, LibraryItem {
        public LibraryItemStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.vcenter.ovf.library_item"), config)
        {
        }
        /// <summary>
        /// Chains to the first constructor with a null TypeConverter; converter and interfaceId
        /// used below belong to the base Stub.
        /// </summary>
        public LibraryItemStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult Deploy(string clientToken, string ovfLibraryItemId, evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget target, evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec deploymentSpec) {
            return Deploy(clientToken, ovfLibraryItemId, target, deploymentSpec, null, null);
        }
        public evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult Deploy(string clientToken, string ovfLibraryItemId, evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget target, evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec deploymentSpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.vcenter.ovf.LibraryItemDefinitions.deploy_Input.Value, converter);
            // All four keys must equal the field names in deploy_Input; target and deploymentSpec
            // are added as whole structure objects.
            inputValueBuilder.AddStructField("client_token", clientToken);
            inputValueBuilder.AddStructField("ovf_library_item_id", ovfLibraryItemId);
            inputValueBuilder.AddStructField("target", target);
            inputValueBuilder.AddStructField("deployment_spec", deploymentSpec);
            // The generic argument picks DeploymentResult as the class the reply is converted to,
            // matching the struct that deploy_Output refers to.
            return InvokeMethod<evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult>(
                    new MethodIdentifier(interfaceId, "deploy"),
                    inputValueBuilder, evteto.vcenter.ovf.LibraryItemDefinitions.deploy_Input.Value, evteto.vcenter.ovf.LibraryItemDefinitions.deploy_Output.Value, null, _invocationConfig, _progress);
        }
    }
}
