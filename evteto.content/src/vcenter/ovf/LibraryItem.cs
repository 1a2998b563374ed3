/*
 * Declares the client view of OVF deployment from a content library: Deploy takes a client token,
 * the library item id, a target and a resource pool deployment spec, and returns a
 * DeploymentResult. The second overload adds a progress callback and an InvocationConfig, and
 * LibraryItemStub implements both.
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
    /// Deploys the OVF package of a content library item as a virtual machine or vApp.
    /// </summary>
    public interface LibraryItem : IService {
        evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult Deploy(string clientToken, string ovfLibraryItemId, evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget target, evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec deploymentSpec);
        evteto.vcenter.ovf.LibraryItemTypes.DeploymentResult Deploy(string clientToken, string ovfLibraryItemId, evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget target, evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec deploymentSpec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
