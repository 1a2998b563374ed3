/*
 * Installs host patches in two generations of workflow and reports per-patch results. The "40"
 * path validates local .zip or .vib locations, reads the archive metadata to list the vib files,
 * and uploads everything to a fresh temporary folder on the host. It then waits for
 * InstallVMHostPatch40 on the uploaded paths and parses the patch manager's XML reply. The "25"
 * path splits each location into a repository and an update id, installing and rescanning one id
 * at a time through the host patch manager; for local archives it first extracts and uploads them.
 * Upload progress fills 0–90% of the client-side task, and per-location failures are collected as
 * non-terminating errors instead of stopping the task.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using EvteTo.Vim;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using FileSystemHelper = EvteTo.VimAutomation.ViCore.Util10.FileSystemHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class SystemManagementServiceImpl : SystemManagementService
    {
        #region Fetch update from URL

        /// <summary>
        /// Turns the patch manager's XML reply into result objects or an exception. With no error
        /// element under the response root, the results come straight from patchResult.Status.
        /// Under an error element, a problem set wins: the error description and every problem text
        /// are joined with spaces (description "A", problems "B" and "C" give "A B C") and thrown.
        /// A bare message is thrown as is. An error with neither still counts as success, and its
        /// description comes back through warningMessage.
        /// </summary>
        private List<VMHostPatchResultInterop> GetPatchListFromPatchManagerResult40(HostPatchManagerResult patchResult,
                                                                                    HostPatchManager patchManager,
                                                                                    VMHostInterop host,
                                                                                    string[] metadataUrlList,
                                                                                    out string warningMessage)
        {
            // Stays null when an error element yields an empty error string, so callers can get
            // null rather than an empty list.
            List<VMHostPatchResultInterop> resultList = null;
            warningMessage = null;

            var doc = CommonUtil.LoadXmlDocumentFromString(patchResult.XmlResult);
            var rootNodeClassName = doc.SelectSingleNode("/esxupdate-response/error");

            if (rootNodeClassName == null)
            {
                resultList = GetHostPatchResultList(host.Id, patchResult.Status);
            }
            else
            {
                string error = null;

                var description = rootNodeClassName.SelectSingleNode("errorDesc");
                var message = rootNodeClassName.SelectSingleNode("message");
                var problemSet = rootNodeClassName.SelectSingleNode("problemset");

                if (problemSet != null)
                {
                    var errorList = new List<string>();
                    if (description != null)
                    {
                        errorList.Add(description.InnerText);
                    }

                    var problemast = problemSet.SelectNodes("problem");
                    if (problemast != null)
                    {
                        foreach (XmlNode problem in problemast)
                        {
                            errorList.Add(problem.InnerText);
                        }
                    }

                    error = string.Join(" ", errorList.ToArray());
                }
                else if (message != null)
                {
                    error = message.InnerText;
                }
                else
                {
                    // The reply carried no status, so the host is rescanned against the same
                    // metadata URLs to get the per-patch status; if the rescan's XML is empty,
                    // Status stays null and the result list is empty.
                    if (patchResult.Status == null)
                    {
                        var rootNode = patchManager.ScanHostPatchV2(metadataUrlList, null, new HostPatchManagerPatchManagerOperationSpec());
                        if (!string.IsNullOrEmpty(rootNode.XmlResult))
                        {
                            patchResult.Status = GetPatchStatusFromXmlResult(rootNode.XmlResult);
                        }
                    }
                    resultList = GetHostPatchResultList(host.Id, patchResult.Status);
                    if (description != null)
                    {
                        warningMessage = description.InnerText;
                    }
                }
                // Reached only when a problem set or message was found; the warning branch leaves
                // error null and falls through to the return.
                if (!string.IsNullOrEmpty(error))
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_InstallVMHostPatch40_InstallError",
                        ErrorCategory.InvalidArgument,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new[] { host.Name, error });
                }
            }
            return resultList;
        }

        #endregion

        #region Install patch

        /// <summary>
        /// Runs as a client-side task: validates every local location, uploads each one with its
        /// vib files to the host, then installs from the uploaded host paths. A location that fails
        /// validation or upload is reported as a non-terminating error and skipped. The task result
        /// is null when nothing was uploaded.
        /// </summary>
        private TaskInterop InstallVMHostPatchFromUserSystem40(VMHostInterop host,
                                                               IEnumerable<string> patchLocationList,
                                                               string username,
                                                               SecureString password)
        {
            return ClientSideTaskImpl.Run(null, null, delegate (ClientSideTask task, object taskResult)
            {
                var parsedPatchLocationList = new List<HostPatchFileInfoImpl>();

                foreach (string patchLocation in patchLocationList)
                {
                    try
                    {
                        // Throws a VimException for a bad location; the catch below turns it into
                        // a non-terminating error so the other locations still get processed.
                        TryValidateUpdateLocation40(patchLocation, true);

                        var patchFileInfo = new HostPatchFileInfoImpl(patchLocation);

                        // A .zip carries metadata that names the vib files it needs; those files
                        // sit on disk next to the archive and are attached so they are uploaded
                        // with it. A lone .vib needs no extra files.
                        if (IsPatchLocationPointingToArchive(patchLocation))
                        {
                            var fileList = GetFilesToUpload40(patchLocation);
                            foreach (string f in fileList)
                            {
                                patchFileInfo.AddFile(f);
                            }
                        }

                        parsedPatchLocationList.Add(patchFileInfo);
                    }
                    catch (VimException e)
                    {
                        task.NonTerminatingErrorList.Add(e);
                    }
                }

                List<string> uploadedFilesLocationList;
                List<string> cleanupFolderList;

                // Upload fills the task's progress from 0 to 90%; uploadedFilesLocationList holds
                // host-side paths starting at "/tmp", one for each patch file that uploaded
                // successfully.
                UploadFilesAndGetUpdateLocationList(parsedPatchLocationList, host, username, password, (ClientSideTaskInterop)task,
                    out uploadedFilesLocationList, out cleanupFolderList);

                List<VMHostPatchResultInterop> result = null;

                if (uploadedFilesLocationList.Count > 0)
                {
                    ((ClientSideTaskImpl)task).SetPercentComplete(90);

                    // Blocks until the inner install task ends; its result is taken from the
                    // callback, so result stays null if the callback never runs.
                    _client.TaskService.WaitForTask(InstallVMHostPatch40(host, uploadedFilesLocationList),
                        delegate (Sdk.Interop.V1.Task.TaskInterop patchTask, object patchTaskResult, bool writeResultToScreen)
                        {
                            result = (List<VMHostPatchResultInterop>)patchTaskResult;
                        });
                    ((ClientSideTaskImpl)task).SetPercentComplete(100);
                }

                return result;
            });
        }

        /// <summary>
        /// Installs updates that already sit in a repository the host can reach. Each location must
        /// end in a repository path followed by an update id; matching locations are grouped by
        /// repository, and each id is installed on its own and then rescanned so that its status
        /// joins the results.
        /// </summary>
        private TaskInterop InstallVMHostPatch25(VMHostInterop host, IEnumerable<string> patchLocation)
        {
            return ClientSideTaskImpl.Run(null, null, delegate (ClientSideTask task, object taskResult)
            {
                var parsedPatchLocationList = new Dictionary<string, List<string>>();

                foreach (string isoPath in patchLocation)
                {
                    string isoRepository = null;
                    string isoId = null;
                    try
                    {
                        // Locations that do not match the repository/id pattern are not installed;
                        // they go through validation only, so that a bad one shows up as a
                        // non-terminating error.
                        if (ParseRemotePatchLocation(isoPath, out isoRepository, out isoId))
                        {
                            // Groups ids by repository; a repeated location adds the same id twice
                            // and so installs it twice.
                            if (!parsedPatchLocationList.ContainsKey(isoRepository))
                            {
                                parsedPatchLocationList[isoRepository] = new List<string>();
                            }

                            parsedPatchLocationList[isoRepository].Add(isoId);
                        }
                        else
                        {
                            TryValidateUpdateLocation25(isoPath, true);
                        }
                    }
                    catch (VimException e)
                    {
                        task.NonTerminatingErrorList.Add(e);
                    }
                }

                var patchManager = GetHostPatchManagerByHostId(host.Id);

                var result = new List<HostPatchManagerStatus>();

                // One locator is reused, and its Url is overwritten before each install, so
                // repository and id are joined again for every call.
                var patchLocator = new HostPatchManagerLocator();

                foreach (string key in parsedPatchLocationList.Keys)
                {
                    foreach (string id in parsedPatchLocationList[key])
                    {
                        // The repository part ends with '/', so joining gives back the path to the
                        // update's folder, e.g. repository "depot/" plus id X gives "depot/X".
                        patchLocator.Url = key + id;
                        try
                        {
                            patchManager.InstallHostPatch(patchLocator, id, false);
                            // Scans only the id just installed, so each id adds its own statuses
                            // to the result list.
                            result.AddRange(patchManager.ScanHostPatch(patchLocator, new[] { id }));
                        }
                        catch (Exception e)
                        {
                            // Server faults are turned into VimExceptions and recorded per id, so
                            // one failing update does not stop the rest.
                            task.NonTerminatingErrorList.Add((VimException)_client.ErrorService.ConvertRawServerException(
                                    "Client20_SystemManagementServiceImpl_InstallVMHostPatch25_ViError", e));
                        }
                    }
                }

                return GetHostPatchResultList(host.Id, result);
            });
        }

        /// <summary>
        /// Handles local archives on the old path: each archive is validated, extracted and
        /// uploaded into one shared temporary folder on the host under a subfolder named after its
        /// bundle id. The resulting host paths are then handed to InstallVMHostPatch25, which
        /// treats them as remote repositories.
        /// </summary>
        private TaskInterop InstallVMHostPatchFromUserSystem25(VMHostInterop host,
                                                               IEnumerable<string> patchLocation,
                                                               string username,
                                                               SecureString password)
        {
            return ClientSideTaskImpl.Run(null, null, delegate (ClientSideTask task, object taskResult)
            {
                // All archives in this call share one temporary folder on the host; each one lands
                // in its own bundle-id subfolder inside it.
                string tempLocation = GetHostTempNewFolderLocation(host);
                // Keeps only the host-side part of the URL from "/tmp" on, e.g.
                // "/tmp/patch-<guid>/", which is the form the install step needs.
                string remoteLocation = tempLocation.Substring(tempLocation.IndexOf("/tmp", StringComparison.Ordinal));

                var parsedPatchLocationList = new List<string>();

                foreach (string isoPath in patchLocation)
                {
                    try
                    {
                        TryValidateUpdateLocation25(isoPath, true);

                        var updateId = UploadFilesAndGetUpdateId(isoPath, tempLocation, host, username, password);
                        // Builds "/tmp/patch-<guid>/<bundleID>/"; when the bundle id matches the
                        // update-id pattern, ParseRemotePatchLocation splits this back into
                        // repository "/tmp/patch-<guid>/" and the id.
                        parsedPatchLocationList.Add(remoteLocation + updateId + "/");
                    }
                    catch (VimException e)
                    {
                        task.NonTerminatingErrorList.Add(e);
                    }
                }

                List<VMHostPatchResultInterop> result = null;
                // Skips the install task entirely when no archive uploaded, and the task result is
                // then null.
                if (parsedPatchLocationList.Count > 0)
                {
                    _client.TaskService.WaitForTask(InstallVMHostPatch25(host, parsedPatchLocationList),
                        delegate (Sdk.Interop.V1.Task.TaskInterop patchTask, object patchTaskResult, bool writeResultToScreen)
                        {
                            result = (List<VMHostPatchResultInterop>)patchTaskResult;
                        });
                }
                return result;
            });
        }

        #endregion

        #region Install helpers

        /// <summary>
        /// Splits a location into repository and update id. The repository group takes every
        /// character up to and including the last '/' before the id, and one trailing '/' after the
        /// id is allowed. Matching ignores case. For "depot/sub/X/", where X fits the id pattern,
        /// it yields "depot/sub/" and X. It returns false when there is no match, and also when the
        /// repository part is empty.
        /// </summary>
        private static bool ParseRemotePatchLocation(string location, out string repositoryLocation, out string updateId)
        {
            var regex = new Regex(@"^(?<repository>\S*/)(?<updateId>ESX3\d+\-\d+\-[A-Z]{2})/?$", RegexOptions.IgnoreCase);
            var match = regex.Match(location);
            if (match.Success)
            {
                repositoryLocation = match.Groups["repository"].Value;
                updateId = match.Groups["updateId"].Value;
            }
            else
            {
                repositoryLocation = null;
                updateId = null;
            }

            return !string.IsNullOrEmpty(repositoryLocation) && !string.IsNullOrEmpty(updateId);
        }

        /// <summary>
        /// Accepts a .zip, which must pass IsValidUpdateArchive40 when local, or a .vib. Anything
        /// else throws an InvalidArgument VimException naming the location. A remote .zip is not
        /// opened here.
        /// </summary>
        private void TryValidateUpdateLocation40(string location, bool isLocalLocation)
        {
            if (IsPatchLocationPointingToArchive(location))
            {
                if (isLocalLocation && !IsValidUpdateArchive40(location))
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidArchive",
                        ErrorCategory.InvalidArgument,
                        targetObject: location,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new object[] { location });
                }
            }
            else if (!IsPatchLocationPointingToBinary(location))
            {
                throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidLocation",
                        ErrorCategory.InvalidArgument,
                        targetObject: location,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new object[] { location });
            }
        }

        /// <summary>
        /// Old-path rules: a local .zip must hold an update folder with contents.xml; a remote .zip
        /// must split into repository and id; a .vib is rejected as not implemented, since single
        /// binaries are not supported here. Any other ending is an invalid location.
        /// </summary>
        private void TryValidateUpdateLocation25(string location, bool isLocalLocation)
        {
            bool invalidLocation = false;

            if (IsPatchLocationPointingToArchive(location))
            {
                if (isLocalLocation)
                {
                    if (!IsValidUpdateArchive25(location))
                    {
                        throw ExceptionHelper.CreateClientSideException(
                            "Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidArchive",
                            ErrorCategory.InvalidArgument,
                            targetObject: location,
                            errorType: typeof(VimException),
                            resourceService: ResourceHelper.ResourceService,
                            connectionId: _client.ConnectionId,
                            messageArgs: new object[] { location });
                    }
                }
                else
                {
                    string repositoryLocation = null;
                    string updateId = null;

                    invalidLocation = !ParseRemotePatchLocation(location, out repositoryLocation, out updateId);
                }
            }
            else
            {
                if (IsPatchLocationPointingToBinary(location))
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_PartialPatchingNotSupported",
                        ErrorCategory.NotImplemented,
                        targetObject: location,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new object[] { location });
                }

                // Reached only for a location that is neither .zip nor .vib.
                invalidLocation = true;
            }

            if (invalidLocation)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidLocation",
                    ErrorCategory.InvalidArgument,
                    targetObject: location,
                    errorType: typeof(VimException),
                    resourceService: ResourceHelper.ResourceService,
                    connectionId: _client.ConnectionId,
                    messageArgs: new object[] { location });
            }
        }

        /// <summary>
        /// Extracts the archive to a throw-away local folder and checks that the metadata file
        /// exists at its root. A missing archive returns false without extracting. Extraction
        /// errors escape to the caller, and the finally block still removes the temporary folder.
        /// </summary>
        private static bool IsValidUpdateArchive40(string archiveFullName)
        {
            bool isValidUpdateArchive = false;

            if (File.Exists(archiveFullName))
            {
                var tempDir = Directory.CreateDirectory(GetLocalNewTempFolderLocation());

                try
                {
                    ZipFile.ExtractToDirectory(archiveFullName, tempDir.FullName);

                    // The temporary folder path ends with a separator (see
                    // GetLocalNewTempFolderLocation), so appending the file name points inside it.
                    if (File.Exists(tempDir.FullName + "evteto.xml"))
                    {
                        isValidUpdateArchive = true;
                    }
                }
                finally
                {
                    FileSystemHelper.DeleteDirectoryAndItsContents(tempDir.FullName);
                }
            }

            return isValidUpdateArchive;
        }

        /// <summary>
        /// Extracts the archive and expects its first top-level folder to be named like an update
        /// id and to hold contents.xml. Any failure while checking, including an archive with no
        /// folders (the [0] index throws), gives false rather than an exception.
        /// </summary>
        private static bool IsValidUpdateArchive25(string archiveFullName)
        {
            bool isValidUpdateArchive = false;

            if (File.Exists(archiveFullName))
            {
                var tempDir = Directory.CreateDirectory(GetLocalNewTempFolderLocation());
                try
                {
                    ZipFile.ExtractToDirectory(archiveFullName, tempDir.FullName);

                    var isoDir = tempDir.GetDirectories()[0];
                    var isoName = isoDir.Name;

                    // Unlike ParseRemotePatchLocation, this match is case-sensitive and
                    // unanchored, so the id pattern may appear anywhere in the folder name.
                    if (Regex.IsMatch(isoName, @"ESX3\d+\-\d+\-[A-Z]{2}") &&
                        File.Exists(tempDir.FullName + isoName + @"\contents.xml"))
                    {
                        isValidUpdateArchive = true;
                    }
                }
                catch
                {
                    isValidUpdateArchive = false;
                }
                finally
                {
                    FileSystemHelper.DeleteDirectoryAndItsContents(tempDir.FullName);
                }
            }

            return isValidUpdateArchive;
        }

        /// <summary>
        /// Returns a new unique folder path "patch-&lt;guid&gt;" under the user's temp directory,
        /// with a trailing separator so that callers can append file names directly. The folder is
        /// not created here.
        /// </summary>
        private static string GetLocalNewTempFolderLocation()
        {
            return string.Format("{0}patch-{1}{2}", Path.GetTempPath(), Guid.NewGuid(), Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Builds a URL for the host's tmp area through BuildServerUrl, plus a new
        /// "patch-&lt;guid&gt;/" folder. The "/tmp" part is what callers later cut at to get the
        /// host-side path.
        /// </summary>
        private static string GetHostTempNewFolderLocation(VMHostInterop host)
        {
            return string.Format("{0}/patch-{1}/",
                ViCore.Util10Ps.CommonUtil.BuildServerUrl("https", host.Name, -1, "tmp"),
                Guid.NewGuid());
        }
        
        /// <summary>
        /// Loads only the configManager.patchManager property of the host's managed object, then
        /// wraps that reference in a patch manager proxy on the same connection.
        /// </summary>
        private HostPatchManager GetHostPatchManagerByHostId(string hostId)
        {
            var vimClient = _client.ConnectivityService.ViNetClient;

            var hostSystem = new HostSystem(vimClient, InteropHelper.ConvertToMoRef(hostId));
            hostSystem.UpdateViewData(new[] { "configManager.patchManager" });

            var hostPatchManager = new HostPatchManager(vimClient, hostSystem.ConfigManager.PatchManager);
            return hostPatchManager;
        }

        private static bool IsPatchLocationPointingToBinary(string location)
        {
            return location.EndsWith(".vib", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsPatchLocationPointingToArchive(string location)
        {
            return location.EndsWith(".zip", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads the archive's metadata file straight from the zip into memory, without extracting
        /// it. Each vib's relativePath is resolved against the folder that contains the zip on
        /// disk, not the archive's contents, so the vib files must already sit beside it. For
        /// example, "vib20/a.vib" next to dir\bundle.zip becomes dir\vib20\a.vib. Any missing file
        /// throws, and duplicates are listed once.
        /// </summary>
        private List<string> GetFilesToUpload40(string metadataPath)
        {
            var resultList = new List<string>();

            MemoryStream metadataMemoryStream =
                ZipHelper.UnzipFileToMemoryStream(metadataPath, "evteto.xml");

            var evtetoXml = new XmlDocument();
            using (XmlTextReader reader = new XmlTextReader(metadataMemoryStream))
            {
                // Prohibit use of dtd for avoiding xml bomb and harmful external links.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                evtetoXml.Load(reader);
            }
            metadataMemoryStream.Close();

            string archiveFolderPath = Directory.GetParent(metadataPath).FullName;

            foreach (XmlNode fileNode in evtetoXml.SelectNodes("//vib/vibFile/relativePath"))
            {
                string vibFileRelativePath = fileNode.InnerText;
                if (string.IsNullOrEmpty(vibFileRelativePath))
                {
                    // An empty relativePath falls back to the vib element's vibID plus ".vib".
                    vibFileRelativePath = fileNode.ParentNode.ParentNode.SelectSingleNode("vibID").InnerText + ".vib";
                }
                string localFilePath = Path.Combine(archiveFolderPath,
                    vibFileRelativePath.Replace('/', Path.DirectorySeparatorChar));

                if (!File.Exists(localFilePath))
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateLocation_MissingFile",
                        ErrorCategory.InvalidArgument,
                        targetObject: localFilePath,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new object[] { localFilePath, metadataPath });
                }

                if (!resultList.Contains(localFilePath))
                {
                    resultList.Add(localFilePath);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Uploads each patch file, its attached vib files first and then the file itself, into its
        /// own new temporary folder on the host. Successful uploads add their host-side "/tmp" path
        /// and their temporary folder to the two out lists. A failure is wrapped and added to the
        /// parent task's non-terminating errors. Progress moves from 0 to 90% in proportion to the
        /// bytes sent.
        /// </summary>
        private void UploadFilesAndGetUpdateLocationList(IEnumerable<HostPatchFileInfoImpl> patchFileList,
                                                         VMHostInterop host,
                                                         string username,
                                                         SecureString password,
                                                         ClientSideTaskInterop parentTask,
                                                         out List<string> uploadsLocationList,
                                                         out List<string> cleanupLocationList)
        {
            string metadataLocation = "";
            uploadsLocationList = new List<string>();
            cleanupLocationList = new List<string>();

            long totalBytesToUpload = 0;
            foreach (var patchFile in patchFileList)
            {
                totalBytesToUpload += patchFile.TotalFileSize;
            }
            // The remaining byte count still drops for patch files that failed, so progress keeps
            // moving after an error.
            long remainingBytesToUpload = totalBytesToUpload;

            var hostThumbprints = _client.ConnectivityService.GetVMHostThumbprints(host.Uid);
            foreach (var patchFile in patchFileList)
            {
                try
                {
                    // A fresh host folder per patch file keeps files with the same relative path
                    // from different archives apart.
                    string hostTempFolderLocation = GetHostTempNewFolderLocation(host);

                    if (patchFile.Files.Count > 0)
                    {
                        string fParentPath = patchFile.ParentPath;
                        // Starts from the overall remaining count so that per-file progress
                        // carries on from what earlier patch files already reported.
                        long remainingPatchFileBytesToUpload = remainingBytesToUpload;

                        foreach (var f in patchFile.Files)
                        {
                            var fName = f.FullName;
                            // Strips the local parent folder and switches to '/' so that the
                            // relative layout is rebuilt under the host folder, e.g. parent dir\
                            // and dir\vib20\a.vib give "vib20/a.vib".
                            fName = fName.Replace(fParentPath, "");
                            fName = fName.Replace('\\', '/');

                            // The last argument is this file's share of the 90% upload range: a
                            // 50-byte file out of 200 bytes in total gets 50/200*90 = 22.5 points.
                            UploadLocalFileToHostLocation(f.FullName, hostTempFolderLocation + fName, hostThumbprints, username, password, parentTask, ((float)f.FileSize / (float)totalBytesToUpload * 90));
                            remainingPatchFileBytesToUpload -= f.FileSize;
                            UpdatePatchingTaskProgress(parentTask, totalBytesToUpload, remainingPatchFileBytesToUpload);
                        }
                    }

                    metadataLocation = UploadLocalFileToHostLocation(patchFile.FullName,
                        hostTempFolderLocation + patchFile.FileName, hostThumbprints, username, password, parentTask,
                        ((float)patchFile.FileSize / (float)totalBytesToUpload * 90));

                    // Cuts the returned URL at "/tmp" so the install step gets the path as the
                    // host sees it.
                    uploadsLocationList.Add(metadataLocation.Substring(metadataLocation.IndexOf("/tmp")));
                    cleanupLocationList.Add(hostTempFolderLocation);
                }
                catch (VimException e)
                {
                    parentTask.NonTerminatingErrorList.Add(CreateUploadException(e, patchFile.FullName, host));
                }
                remainingBytesToUpload -= patchFile.TotalFileSize;
                UpdatePatchingTaskProgress(parentTask, totalBytesToUpload, remainingBytesToUpload);
            }
        }

        /// <summary>
        /// Maps the bytes sent so far onto 0–90%, rounded to two decimals: with 200 bytes in total
        /// and 150 still to send, this gives 50/200*90 = 22.5.
        /// </summary>
        private static void UpdatePatchingTaskProgress(ClientSideTask task, long totalBytes, long remainingBytes)
        {
            ((ClientSideTaskImpl)task).SetPercentComplete(
                (float)Math.Round(((float)(totalBytes - remainingBytes) / (float)totalBytes) * 90, 2));
        }

        /// <summary>
        /// Extracts a local archive, finds the bundle id in the first contents.xml whose root
        /// folder entry has a bundleID attribute, and uploads every extracted file into
        /// repositoryLocation with the same relative layout. It throws when no bundle id is found.
        /// Upload VimExceptions are rewrapped with the archive and host, and the local extraction
        /// folder is removed afterwards.
        /// </summary>
        private string UploadFilesAndGetUpdateId(string updateFilePath,
                                                 string repositoryLocation,
                                                 VMHostInterop host,
                                                 string username,
                                                 SecureString password)
        {
            string updateId = null;
            var tempDir = Directory.CreateDirectory(GetLocalNewTempFolderLocation());
            // Extraction runs before the try, so a failure here skips the cleanup in finally.
            ZipFile.ExtractToDirectory(updateFilePath, tempDir.FullName);

            try
            {
                List<string> files = FileSystemHelper.GetDirectoryFilePathList(tempDir.FullName);
                foreach (var file in files)
                {
                    if (file.EndsWith("contents.xml"))
                    {
                        var metadataXml = new XmlDocument();
                        using (XmlTextReader reader = new XmlTextReader(file))
                        {
                            // Prohibit use of dtd for avoiding xml bomb and harmful external links.
                            reader.DtdProcessing = DtdProcessing.Prohibit;
                            metadataXml.Load(reader);
                        }

                        var folder = metadataXml.SelectSingleNode("/contents/folder[@name='.']");
                        if (folder != null && folder.Attributes["bundleID"] != null)
                        {
                            updateId = folder.Attributes["bundleID"].Value;
                            break;
                        }
                    }
                }

                if (string.IsNullOrEmpty(updateId))
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateId_MissingMetadata",
                        ErrorCategory.InvalidArgument,
                        targetObject: updateFilePath,
                        errorType: typeof(VimException),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        messageArgs: new object[] { updateFilePath });
                }

                var hostThumbprints = _client.ConnectivityService.GetVMHostThumbprints(host.Uid);

                foreach (string file in files)
                {
                    // Swaps the local extraction root for the host location and turns '\' into
                    // '/'; a null parent task means no progress is reported for these uploads.
                    UploadLocalFileToHostLocation(file,
                        file.Replace(tempDir.FullName, repositoryLocation)
                            .Replace("\\", "/"), hostThumbprints, username, password, null, 0);
                }
            }
            catch (VimException e)
            {
                throw CreateUploadException(e, updateFilePath, host);
            }
            finally
            {
                FileSystemHelper.DeleteDirectoryAndItsContents(tempDir.FullName);
            }

            return updateId;
        }

        /// <summary>
        /// Uploads one file over HTTPS, with certificate checks tied to the host's known
        /// thumbprints and the configured bad-certificate action, and returns the target URL. When
        /// a parent task is given and this file is worth at least 1 percentage point, upload
        /// progress is added to that task's progress.
        /// </summary>
        private string UploadLocalFileToHostLocation(string fileLocalPath,
                                                     string fileTargetPath,
                                                     IList<string> hostThumbprints,
                                                     string username,
                                                     SecureString password,
                                                     ClientSideTaskInterop parentTask,
                                                     float percentOfParent)
        {
            // Takes a snapshot of the parent's progress before the upload, so each event sets the
            // parent to the base plus a share of this file instead of piling up.
            float parentTaskPercentComplete = parentTask != null ? parentTask.PercentComplete : 0;

            ProgressChangedEventHandler eventHandler = null;
            if (parentTask != null && percentOfParent >= 1)
            {
                eventHandler = (sender, args) =>
                             {
                                 // Only reports between 1% and 99% exclusive; the caller sets the
                                 // final value after the upload. E.g. base 22.5, a file worth 45
                                 // points, event at 50% gives 22.5 + 22.5 = 45.
                                 if (args.ProgressPercentage > 1 && args.ProgressPercentage < 99)
                                 {
                                     float subTaskProgress = percentOfParent * ((float)args.ProgressPercentage / (float)100);
                                     ((ClientSideTaskImpl)parentTask).SetPercentComplete(
                                         (float)Math.Round((parentTaskPercentComplete + subTaskProgress), 2));
                                 }
                             };
            }

            // When no certificate callback is configured, the default bad-certificate action is
            // passed.
            _client.StorageService.UploadFile(fileLocalPath, fileTargetPath, username, password, eventHandler,
                HttpClientUtil.GetValidationHandlerForCertThumbprint(new Uri(fileTargetPath),
                    _client.Config.CertificateValidationCallback != null ? _client.Config.CertificateValidationCallback.BadCertificateAction : default, hostThumbprints));

            return fileTargetPath;
        }

        /// <summary>
        /// Wraps each status as a patch object for the host; a null status list gives an empty
        /// list.
        /// </summary>
        private List<VMHostPatchInterop> GetHostPatchList(string hostId, IEnumerable<HostPatchManagerStatus> statusList)
        {
            var listResult = new List<VMHostPatchInterop>();

            if (statusList != null)
            {
                foreach (var status in statusList)
                {
                    listResult.Add(new VMHostPatchImpl(hostId, status, _client));
                }
            }

            return listResult;
        }

        /// <summary>
        /// Same as GetHostPatchList but builds result objects, which the install methods return as
        /// task results; a null list gives an empty result.
        /// </summary>
        private List<VMHostPatchResultInterop> GetHostPatchResultList(string hostId, IEnumerable<HostPatchManagerStatus> statusList)
        {
            var listResult = new List<VMHostPatchResultInterop>();

            if (statusList != null)
            {
                foreach (var status in statusList)
                {
                    listResult.Add(new VMHostPatchResultImpl(hostId, status, _client));
                }
            }

            return listResult;
        }

        /// <summary>
        /// Checks the credentials with an authenticated GET of the host's datacenter folder
        /// listing, using the same thumbprint-based certificate check as uploads. Any failure,
        /// whether network, certificate or HTTP status, is reported as an authentication error
        /// naming the host and the inner message.
        /// </summary>
        private void TryAccessHostUsingProvidedCredentials(VMHostInterop host, string username, SecureString password)
        {
            Exception exception = null;

            var uriString = ViCore.Util10Ps.CommonUtil.BuildServerUrl("https", host.Name, -1, "/folder?dcPath=ha-datacenter");

            var hostThumbprints = _client.ConnectivityService.GetVMHostThumbprints(host.Uid);
            var handlerPipelining = HttpClientUtil.GetValidationHandlerForCertThumbprint(new Uri(uriString), _client.Config.CertificateValidationCallback != null ? _client.Config.CertificateValidationCallback.BadCertificateAction : default, hostThumbprints);
            using (var httpClient = HttpClientUtil.CreateHttpClientWithCredentialAuth(handlerPipelining, username, password))
            {
                try
                {
                    httpClient.GetStringAsync(uriString).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    // The exception is kept and thrown only after the HTTP client has been
                    // disposed.
                    exception = e;
                }
            }

            if (exception != null)
            {
                throw ExceptionHelper.CreateServerWrapperException(
                    "Client20_SystemManagementServiceImpl_TryAccessHostUsingProvidedCredentials_Error",
                    ErrorCategory.AuthenticationError,
                    host, exception,
                    typeof (VimException),
                    ResourceHelper.ResourceService,
                    _client.ConnectionId,
                    host.Name, exception.Message);
            }
        }

        #endregion
    }
}
