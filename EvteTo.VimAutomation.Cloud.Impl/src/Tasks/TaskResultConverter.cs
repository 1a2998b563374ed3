/*
 * Turns a finished task into the value a cmdlet returns. TryConvert resolves the client from the
 * connection part of the task Uid. For a successful task it prefers a converter carried by the
 * task's cmdlet info and otherwise maps the operation name to a lookup of the owning object. For
 * any other state it returns an exception built from the task error, and a false result means no
 * conversion applies and convertedResult is null.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{
    internal static class TaskResultConverter
    {
        internal static bool TryConvert(CITaskInterop task, Task taskInfo, out object convertedResult)
        {
            convertedResult = null;
            var client = GetClientByObjectUid(task.Uid);

            // Every state other than success takes the default branch.
            switch (task.State)
            {
                case Sdk.Types.V1.TaskState.Success:
                    var converterMetadata = task.CmdletTaskInfo as ResultConvertingCmdletTaskInfo;
                    // A cmdlet-supplied conversion wins over the operation-name table, and its
                    // result is returned even if it is null.
                    if (converterMetadata != null && converterMetadata.ConvertsOnSuccess)
                    {
                        convertedResult = converterMetadata.ConvertResultOnSuccess(
                            task, new CiTaskInfoImpl(taskInfo));
                        return true;
                    }

                    return ConvertOnSuccess(client, task, taskInfo, out convertedResult);

                default:
                    // Without an error there is nothing to report, so the method declines.
                    if (taskInfo.Error != null)
                    {
                        convertedResult = ExceptionUtil.CreateCiException(
                            "CloudImpl_TaskResultConverter_TryConvert_ErrorResult",
                            client.ConnectionId,
                            taskInfo.Error,
                            null);
                        return true;
                    }

                    return false;
            }
        }

        /// <summary>
        /// Returns true for any listed operation even when the result is null, as for deletes, so
        /// callers can tell a handled operation with no object from an unknown operation, which
        /// returns false.
        /// </summary>
        private static bool ConvertOnSuccess(
            CIClientImpl client, 
            CITaskInterop task, 
            Task taskInfo, 
            out object convertedResult)
        {
            switch (taskInfo.OperationName)
            {
                case "vdcCreateVdc":
                case "vdcUpdateVdc":
                    // The owner href identifies the affected object. GetIdFromUrl turns it into an
                    // id of the given type, and the object is fetched again through the client's
                    // service.
                    var orgVdcId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                       OrgVdcImpl.ApiTypeInfo.IdTypeName);
                    convertedResult = client.OrganizationVdcService.GetOrganizationVdc(new[] {orgVdcId});
                    return true;
                case "vdcDeleteVdc":
                case "vdcDeleteTemplate":
                    // The object no longer exists, so there is nothing to fetch.
                    convertedResult = null;
                    return true;

                case "vdcCaptureTemplate":
                case "importSingletonTemplate":
                    var templateId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                         CIVAppTemplateImpl.ApiTypeInfo.IdTypeName);
                    convertedResult = client.VAppTemplateService.GetCloudVAppTemplateById(templateId);
                    return true;

                case "importIntoExistingVapp":
                    var vappIntoImportId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                               CIVAppImpl.ApiTypeInfo.IdTypeName);
                    convertedResult = client.VAppService.GetCloudVApp(new[] {vappIntoImportId});
                    return true;
                
                case "importSingletonVapp":
                case "vdcCopyVapp":
                case "vdcUpdateVapp":
                case "vdcInstantiateVapp":
                case "vdcComposeVapp":
                    var vappId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                     CIVAppImpl.ApiTypeInfo.IdTypeName);
                    convertedResult = client.VAppService.GetCloudVApp(new[] {vappId});
                    return true;
                
                case "vappDeploy":
                case "vappUndeployPowerOff":
                case "vappUndeployShutdown":
                case "vappUndeploySuspend":
                case "vappReset":
                case "vappSuspend":
                case "vappPowerOff":
                case "vappRebootGuest":
                case "vappShutdownGuest":
                case "vappDiscardSuspendedState":
                    // Power operations can be issued on a single VM or on a whole vApp, so the
                    // owner type decides: a VM owner returns the VM, a vApp owner returns the
                    // vApp, and any other type returns null but still counts as handled.
                    if (taskInfo.Owner.Type == "application/vnd.evteto.vcloud.vm+xml") {
                        var vmId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                       CIVMImpl.ApiTypeInfo.IdTypeName);
                        // Only the id filter is given; the remaining arguments are passed as null.
                        convertedResult = client.VMService.GetCloudVM(new[] {vmId}, null, null, null, null, null, null);
                    } else if (taskInfo.Owner.Type == "application/vnd.evteto.vcloud.vApp+xml") {
                        var vmContainingVappId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                               CIVAppImpl.ApiTypeInfo.IdTypeName);
                        convertedResult = client.VAppService.GetCloudVApp(new[] {vmContainingVappId});
                    } else {
                        convertedResult = null;
                    }
                    return true;

                case "vappUpdateVm":
                    var taskVmId = IdUtil.GetIdFromUrl(taskInfo.Owner.Href,
                                                       CIVMImpl.ApiTypeInfo.IdTypeName);
                    convertedResult = client.VMService.GetCloudVM(new[] {taskVmId}, null, null, null, null, null, null);
                    return true;

                default:
                    convertedResult = null;
                    return false;
            }
        }

        /// <summary>
        /// The connection part of the Uid selects the connected client that owns the task; the cast
        /// throws InvalidCastException if that client is not a CIClientImpl.
        /// </summary>
        private static CIClientImpl GetClientByObjectUid(string uid)
        {
            var connectionId = Sdk.Types.V1.DistinguishedName.GetConnectionDn(uid);
            var client = (CIClientImpl)CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(connectionId);

            return client;
        }
    }
}
