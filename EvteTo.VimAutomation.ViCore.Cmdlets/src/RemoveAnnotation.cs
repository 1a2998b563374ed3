/*
 * Removes custom attribute definitions, exposed as the Remove-CustomAttribute cmdlet.
 * GetMoListFromCmdletParameter turns the bound CustomAttribute array into the managed-object list,
 * reported under the name Annotation. DoWork confirms each attribute with a message naming it and
 * its target type, then removes it through the inventory service's RemoveAnnotation call. A
 * VimException is written as a non-terminating error so the other attributes are still processed,
 * and an empty task list is returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet("Remove", "CustomAttribute", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(new Type[] { typeof(void) })]
    public class RemoveAnnotation : BaseCmdlet {
        private CustomAttribute[] customAttribute;
        private VIServer[] _server;

        // Not mandatory at PowerShell binding level; the requirement is expressed only through
        // ViParameter.
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ObnArgumentTransformation(new Type[] { typeof(CustomAttribute) })]
        [ViParameter(Mandatory = true)]
        public CustomAttribute[] CustomAttribute {
            [DebuggerStepThrough]
            get {
                return customAttribute;
            }
            [DebuggerStepThrough]
            set {
                customAttribute = value;
            }
        }

        // Unlike the cluster and datacenter cmdlets, Server is reported here as not OBN-only.
        protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
            moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>((IEnumerable)customAttribute);
            parameterName = "Annotation";
            isServerParameterObnOnly = false;
        }

        // ValidateNotNullOrEmpty rejects an explicit null or empty array at binding, but omitting
        // Server entirely is allowed.
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
        public VIServer[] Server {
            [DebuggerStepThrough]
            get {
                return _server;
            }
            [DebuggerStepThrough]
            set {
                _server = value;
            }
        }

        protected override Type[] AffectedObjectTypes {
            [DebuggerStepThrough]
            get {
                // Builds a new array on each read, listing six inventory types.
                return new Type[] { typeof(VirtualMachine), typeof(ResourcePool), typeof(Folder), typeof(VMHost), typeof(Cluster), typeof(Datacenter) };
            }
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            string caption = Resources.Strings.Core_RemoveAnnotation_DoWork_ActionCaption;
            // Elements are cast to CustomAttributeInterop by the foreach.
            foreach (CustomAttributeInterop attribute in moList) {
                // The same text is used as both the WhatIf description and the confirmation query.
                string message = string.Format(Resources.Strings.Core_RemoveAnnotation_DoWork_ActionMessage, attribute.Name, attribute.TargetType);
                if (ShouldProcess(message, message, caption)) {
                    try {
                        client.InventoryService.RemoveAnnotation(attribute);
                    } catch (VimException ex) {
                        _messageHelper.WriteNonTerminatingError(ex);
                    }
                }
            }
            // Always empty, because removal does not produce tasks here.
            return new List<TaskInterop>();
        }

        public RemoveAnnotation() {
        }
    }
}
