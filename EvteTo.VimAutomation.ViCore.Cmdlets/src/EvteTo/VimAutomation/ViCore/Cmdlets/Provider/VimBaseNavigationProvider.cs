/*
 * Holds the path logic shared by the inventory navigation providers: converting the alternate
 * delimiter, testing whether a path is a drive root or lies inside a drive, taking a path's last
 * part, and turning a server or container into a drive root. The string-only IsDrivePath and
 * IsValidProviderDrivePath throw here, so a derived provider such as ViProvider finds the drive
 * for the path and calls the two-argument overloads. ProgressCallback maps task state to
 * PowerShell progress and errors, and CreateProviderInstance builds a provider bound to a cmdlet
 * through reflection.
 */
#region Using directives

using System;
using System.Management.Automation;
using System.Management.Automation.Provider;
using System.Reflection;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
    /// <summary>
    /// Base navigation provider class
    /// </summary>
    public class VimBaseNavigationProvider : ErrorCallbackNavigationProvider
    {
        /// <summary>
        /// Determines if a path string is syntactically valid. The implementation determines what format is valid for the path.
        /// </summary>
        /// <param name="path">The path that is tested.</param>
        /// <returns>true if the path is syntactically correct; false otherwise.</returns>
        protected override bool IsValidPath(string path)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // Normalizes first so the drive lookup and prefix checks in the override see only
                // the provider's own delimiter.
                return IsValidProviderDrivePath(NormalizePath(path));
            }
        }

        /// <summary>
        /// Gets child name of the item at the path specified.
        /// </summary>
        /// <param name="path">The path to get the child name from.</param>
        /// <returns>The name of the child item or null if there is no child name.</returns>
        protected override string GetChildName(string path)
        {
            path = NormalizePath(path);

            // Trailing delimiters are dropped so a path ending in one still yields its last part
            // rather than an empty string; parts Datacenter and vm plus a trailing delimiter give
            // vm, and a path with no delimiter is returned whole.
            path = path.TrimEnd(VimProviderPath.PathDelimiter);
            
            string childName = null;
            int lastSlashIndex = path.LastIndexOf(VimProviderPath.PathDelimiter);

            if (lastSlashIndex == -1)
            {
                childName = path;   
            }
            else
            {
                childName = path.Substring(lastSlashIndex + 1);
            }

            return childName;
        }


        /// <summary>
        /// Updates parameter values to reflect PowerCLI VI Provider logic.
        /// </summary>
        /// <param name="rootObject">Object associated with the e.g. Datastore of Inventory drive.</param>
        /// <param name="rootPath">Root path of the e.g. Datastore or Inventory drive.</param>
        protected void GetPSDrivePathAndLocation(ref VIObjectCoreInterop rootObject, ref string rootPath)
        {
            // Null, or an object that is neither a server nor a container, leaves both arguments
            // unchanged.
            if (rootObject != null)
            {
                if (rootObject is VIServerInterop)
                {
                    var vIServerInterop  = (VIServerInterop)rootObject;
                    var serverFolder = InventoryViewService.GetServerRootFolder(vIServerInterop);
                    // A server becomes Root, then the server name, then its root folder's name,
                    // and the drive's object becomes that folder.
                    rootPath = InventoryViewService.MakePath(
                        InventoryViewService.MakePath(VimProviderPath.Root, vIServerInterop.Name), serverFolder.Name);
                    rootObject = serverFolder;
                        
                }
                else if (rootObject is VIContainerInterop)
                {
                    // A container stays the object; its path uses the server matching the
                    // container's client connection id, and with no such server the path stays as
                    // given.
                    VIServerInterop serverReference =
                        ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(
                            rootObject.GetClient().ConnectionId);
                    if (serverReference != null)
                    {
                        rootPath = InventoryViewService.MakePath(
                            InventoryViewService.MakePath(VimProviderPath.Root, serverReference.Name), ((Types.V1.Inventory.VIContainer)rootObject).Id);
                    }
                }

            }
        }
        /// <summary>
        /// Throws unless overridden; ViProvider resolves the drive for the path and calls the
        /// two-argument overload.
        /// </summary>
        protected virtual bool IsDrivePath(string path)
        {
            throw new NotImplementedException();
        }
        protected virtual bool IsValidProviderDrivePath(string path)
        {
            throw new NotImplementedException();
        }
        protected bool IsDrivePath(string path, PSDriveInfo driveInfo)
        {
            // a root drive's path comes as "/" where PowerShell runs on Unix
            path = NormalizePath(path);
            // With a drive, the path must equal its root exactly or after trailing delimiters are
            // trimmed from both; without one, only Root or the last-connected server root
            // (ignoring case) counts.
            return (driveInfo != null) ? 
                path.Equals(NormalizePath(driveInfo.Root)) || path.TrimEnd(VimProviderPath.PathDelimiter).Equals(NormalizePath(driveInfo.Root).TrimEnd(VimProviderPath.PathDelimiter)) :
                path.Equals(VimProviderPath.Root) || path.Equals(VimProviderPath.LastConnectedVIServerRoot, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Null or empty input comes back unchanged; otherwise every alternate delimiter becomes
        /// the provider's delimiter.
        /// </summary>
        protected static string NormalizePath(string path)
        {
            string normalizedPath = path;

            if (!string.IsNullOrEmpty(normalizedPath))
            {
                normalizedPath = path.Replace(VimProviderPath.AlternatePathDelimiter, VimProviderPath.PathDelimiter); 
            }
            
            return normalizedPath;
        }
        protected bool IsValidProviderDrivePath(string path, PSDriveInfo driveInfo)
        {
            bool isValid = !string.IsNullOrEmpty(path);

            if (isValid)
            {
                if (driveInfo != null && driveInfo is VimProviderDriveInfo)
                {
                    string drivePath = NormalizePath(driveInfo.Root).TrimEnd(VimProviderPath.PathDelimiter);
                    // Appending the delimiter keeps a path under the root as a whole segment: with
                    // root A, A plus delimiter plus B passes but AB does not.
                    isValid = path.Equals(drivePath, StringComparison.OrdinalIgnoreCase) ||
                                path.StartsWith(drivePath + VimProviderPath.PathDelimiter);
                }
                else
                {
                    // Without a provider drive the path need only start with VimProviderPath.Root.
                    isValid = path.StartsWith(VimProviderPath.Root);
                }
            }
        
            return isValid;
        }

        protected void ProgressCallback(Task task, 
                                                    object result, 
                                                    bool writeResultToScreen)
        {
            // Mixing the provider type name with the task id gives one stable id per task across
            // calls; the mask clears the sign bit so it is never negative.
            int activityId = (InvokeProvider.GetType().FullName + task.Id).GetHashCode() & 0x7FFFFFFF;

            float percentComplete;
            if (task is ClientSideTask)
            {
                TaskState taskState = ((ClientSideTask)task).State;
                // A client-side task that succeeded or failed is reported at 100, whatever its own
                // percentage reads, so its record is marked Completed.
                percentComplete = ((taskState == TaskState.Success || taskState == TaskState.Error)) ? 100 : task.PercentComplete;
            }
            else
            {
                percentComplete = task.PercentComplete;
            }

            string activity = string.IsNullOrEmpty(task.Description) ? task.Name : task.Description;
            // The activity text falls back from the description to the name, then to a default
            // naming the provider.
            activity = string.IsNullOrEmpty(activity) ? string.Format(Strings.Core_DatastoreProvider_ProgressCallback_DefaultActivityId, ProviderInfo.Name) : activity;

            ProgressRecord progressRecord = new ProgressRecord(activityId, activity, ResourceHelper.ResourceService.GetString("Core_ProgressCallback_PercentComplete") + percentComplete);
            progressRecord.PercentComplete = (int)percentComplete;
            if (progressRecord.PercentComplete >= 100)
            {
                progressRecord.RecordType = ProgressRecordType.Completed;
            }
            else
            {
                progressRecord.RecordType = ProgressRecordType.Processing;
            }
            WriteProgress(progressRecord);

            // Only failed tasks with output requested report their result: a VimException goes to
            // the error service, anything else becomes a warning from ToString.
            if (writeResultToScreen && task.State == TaskState.Error)
            {
                // result could be a VimException or an object that is returned. 
                if (result is VimException)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException)result);
                }
                else
                {
                    WriteWarning(result.ToString());
                }
            }
        }

        internal static CmdletProvider CreateProviderInstance(
            ProviderInfo provider,
            Cmdlet providerCmdlet,
            SwitchParameter force,
            bool passThru)
        {
            // Calls ProviderInfo's non-public CreateInstance through reflection to get a new
            // provider object.
            CmdletProvider pathNode = (CmdletProvider)provider.GetType().GetMethod("CreateInstance", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);

            PropertyInfo m_contextProperty = pathNode.GetType().GetProperty("Context", BindingFlags.NonPublic | BindingFlags.Instance);
            // Builds the provider's non-public context type through its constructor taking a
            // Cmdlet, tying the context to providerCmdlet.
            object context = m_contextProperty.PropertyType.GetConstructor(
                BindingFlags.NonPublic | BindingFlags.Instance,
                null,
                new Type[1] { typeof(Cmdlet) },
                null)
                .Invoke(new object[1] { providerCmdlet });

            // Force and PassThru are set on the context before it is attached to the instance, so
            // the provider sees them from its first use.
            PropertyInfo m_forceProperty = context.GetType().GetProperty("Force",
                BindingFlags.NonPublic | BindingFlags.Instance);
            m_forceProperty.SetValue(context, force, null);

            PropertyInfo m_passThruProperty = context.GetType().GetProperty("PassThru",
                BindingFlags.NonPublic | BindingFlags.Instance);
            m_passThruProperty.SetValue(context, passThru, null);

            m_contextProperty.SetValue(pathNode, context, null);
            
            return pathNode;
        }
    }
}
