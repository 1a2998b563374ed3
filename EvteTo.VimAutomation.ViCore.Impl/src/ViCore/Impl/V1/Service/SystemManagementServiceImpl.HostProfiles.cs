/*
 * Manages host profiles on a server connection: removing, applying, testing compliance,
 * associating and dissociating, exporting to and importing from files. Apply and input listing
 * share PrepareApplyVMHostProfileData, which executes the profile against a host, feeds in the
 * caller's variables and returns the names still needed along with the variables that matched
 * nothing. Compliance testing gathers parallel lists of entities and profiles, checks them, and
 * with caching re-checks only the hosts whose status came back unknown. Most public methods first
 * require API version 4.0, and server failures are converted into client errors keyed by resource
 * names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile;
using FileInfo = System.IO.FileInfo;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.SystemManagementService
   {
      /// <summary>
      /// Deletes the profile on the server by wrapping its id as a managed object reference and
      /// calling DestroyProfile; any failure is rethrown as a converted server error.
      /// </summary>
      public void RemoveVMHostProfile(VMHostProfileInterop profile)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         HostProfile hostProfile = new HostProfile(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(profile.Id));

         try
         {
            hostProfile.DestroyProfile();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_RemoveVMHostProfile_ViError", e);
         }
      }

      /// <summary>
      /// Returns a task whose result is either the refreshed host after the configuration was
      /// applied or, when inputs are still missing, the table of required variables; unknown
      /// variable names raise an error instead of a task.
      /// </summary>
      public TaskInterop ApplyVMHostProfile(VMHostInterop vmHost, VMHostProfileInterop hostProfile, Hashtable variableList, bool applyOnly, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         if (hostProfile == null)
         {
            // If Host profile is another parameter set that does not include a VMHostProfile, we need to retrieve the host
            // profile to apply.
            hostProfile = TryGetHostProfileByVMHost(vmHost);
         }
         else if (!applyOnly)
         {
            // If applyOnly is false, check the host host association and reassign host profile.
            // Update profile association if current entity and selected profile are not consistency.
            if (!ValidateVMHostProfileEntity(vmHost, hostProfile))
            {
               // Runs before PrepareApplyVMHostProfileData, so the profile is attached to the host
               // by the time it is executed against it; skipped when the host already appears
               // among the profile's entities, and never reached when the profile was derived from
               // the host.
               AssociateVMHostProfile(vmHost, hostProfile);
            }
         }

         Hashtable invalidVariableList;
         HostConfigSpec configSpec;
         // requredVariable holds names still lacking a value, invalidVariableList holds caller
         // names that matched no input of the profile, and configSpec is the spec from the last
         // execution of the profile.
         Hashtable requredVariable = PrepareApplyVMHostProfileData(vmHost, hostProfile, variableList, out invalidVariableList, out configSpec);

         if (invalidVariableList == null || invalidVariableList.Count == 0)
         {
            // Only a fully resolved profile is applied; with any name still required, nothing is
            // changed on the host.
            if (requredVariable.Count == 0)
            {
               // Supplies the task name and the async flag shown to the caller for the server task
               // found below.
               CmdletTaskInfoProvider createTaskInfo = delegate(Sdk.Types.V1.Task vimTask) { return new CmdletTaskInfoImpl(CmdletTaskNameListViCore.APPLY_VMHOST_PROFILE, isRequestedAsync); };

               TaskInterop task;
               var hostProfileManager = TryGetHostProfileManager();
               try
               {
                  // Applies the config spec produced by the profile execution to the host; the
                  // server returns a task reference rather than waiting for completion.
                  var taskMoRef = hostProfileManager.ApplyHostConfig_Task(InteropHelper.ConvertToMoRef(vmHost.Id), configSpec, null);
                  // Builds the task's id by appending a "Task" component holding the server
                  // reference to this connection's id, then looks it up through the task service.
                  task = _client.TaskService.GetTaskById(
                     DistinguishedName.AppendRdn(
                        _client.ConnectionId,
                        "Task",
                        InteropHelper.ConvertToStringId(taskMoRef)),
                     createTaskInfo);
               }
               catch (Exception e)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_ApplyVMHostProfile_ViError", e);
               }
               // Wraps the server task so that on completion the host is fetched again by id,
               // making the task result reflect the applied configuration.
               return
                  ClientSideTaskImpl.Run(
                     null,
                     task,
                     hostDeferredTaskCompleteHandler: (s, t) =>
                        _client.MoService.GetMoById<VMHostInterop>(vmHost.Id, true));
            }

            // No server task exists here; the client-side task completes with the
            // required-variable table, mapping each missing name to the value the server reported
            // for that parameter.
            return ClientSideTaskImpl.Run(
               null,
               null,
               hostDeferredTaskCompleteHandler: (s, t) => requredVariable);
         }
         // Reached only when some caller variables matched no profile input; their names are
         // joined with ", " into the error message, e.g. "a.b.c, x.y.z".
         var invalidVariables = new string[invalidVariableList.Keys.Count];
         invalidVariableList.Keys.CopyTo(invalidVariables, 0);
         throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_ApplyVMHostProfile_InvalidVariable",
            VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException),
            ResourceHelper.ResourceService, _client.ConnectionId, String.Join(", ", invalidVariables));
      }

      /// <summary>
      /// Lists the inputs a host still needs for the profile as Required entries and, when
      /// inapplicable is set, also the caller's variables that matched no input as Inapplicable
      /// entries.
      /// </summary>
      public VMHostProfileInputInterop[] GetVMHostProfileInput(VMHostInterop vmHost, VMHostProfileInterop hostProfile, Hashtable variableList, bool inapplicable)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         var result = new List<VMHostProfileInputInterop>();

         if (hostProfile == null)
         {
            // If Host profile is another parameter set that does not include a VMHostProfile, we need to retrieve the host
            // profile to apply.
            hostProfile = TryGetHostProfileByVMHost(vmHost);
         }

         Hashtable invalidVariableList;
         HostConfigSpec configSpec;
         // Executes the profile against the host, possibly twice, the same way an apply does, but
         // only the variable tables are used here.
         Hashtable requiredVariable = PrepareApplyVMHostProfileData(vmHost, hostProfile, variableList, out invalidVariableList, out configSpec);

         // A name the caller supplied is left out even when it is still required, which covers
         // variables supplied with a null value.
         foreach (string variableName in requiredVariable.Keys)
         {
            // User doesn't specify this required variable. So, exclude the deferred policy variable(s) that user 
            // specifies in GetVMHostProfileCustomizationParameter cmdlet.
            if (variableList == null || !variableList.ContainsKey(variableName))
            {
               result.Add(new VMHostProfileInputImpl(vmHost.Uid,
                                                     hostProfile.Uid,
                                                     variableName,
                                                     VMHostProfileInputType.Required));
            }
         }

         // invalidVariableList is the leftover of the caller's table, so it is empty, never null,
         // when no variables were given.
         if (inapplicable && invalidVariableList.Count > 0)
         {
            foreach (string variableName in invalidVariableList.Keys)
            {
               result.Add(new VMHostProfileInputImpl(vmHost.Uid,
                                                     hostProfile.Uid,
                                                     variableName,
                                                     VMHostProfileInputType.Inapplicable));
            }
         }

         return result.ToArray();
      }

      /// <summary>
      /// Accepts a profile, a host or both; a profile contributes itself and all its associated
      /// entities, and a host contributes itself and the profile resolved for it.
      /// </summary>
      public VMHostProfileIncomplianceInterop[] TestVMHostProfileCompliance(VMHostInterop vmHost, VMHostProfileInterop hostProfile, bool useCache)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         // The two lists are built side by side and passed together to a single compliance check.
         var entityMoRef = new List<ManagedObjectReference>();
         var profileMoRef = new List<ManagedObjectReference>();

         if (hostProfile != null)
         {
            profileMoRef.Add(InteropHelper.ConvertToMoRef(hostProfile.Id));
            // Throws when the profile has no associated entity, so a profile with nothing attached
            // cannot be tested.
            entityMoRef.AddRange(TryGetHostProfileAssociatedEntity(hostProfile));

         }

         if (vmHost != null)
         {
            entityMoRef.Add(InteropHelper.ConvertToMoRef(vmHost.Id));
            // Resolves the host's own profile; the host must have one or this step fails.
            var hostProfileOfVMHost = TryGetHostProfileByVMHost(vmHost);
            profileMoRef.Add(InteropHelper.ConvertToMoRef(hostProfileOfVMHost.Id));
         }

         // The cached results are used on this pass when useCache is set.
         var testResult = ExecuteHostProfileCheckCompliance(entityMoRef, profileMoRef, useCache);

         if (useCache)
         {
            // For those vihosts have never been checked compliance, clear the cache to get correct
            // compliance result for them. This is better than the naive way (use the PC API's default
            // value for the argument "flush": "flush=true") which may cause performance issues.

            var notCheckedEntityMoRef = GetHostProfileComplianceUnknownStatusEntityList(testResult, entityMoRef);
            // Re-checked results replace those of the unknown entities only; entities resolved in
            // the first check keep their first results.
            if (notCheckedEntityMoRef.Count > 0)
            {
               // Re-checks only the unknown entities with caching off, while still passing every
               // profile reference.
               var recheckResult = ExecuteHostProfileCheckCompliance(notCheckedEntityMoRef, profileMoRef, false);
               // Entities are matched by their ToString form, the same key
               // GetHostProfileComplianceUnknownStatusEntityList uses.
               var notCheckedIds = notCheckedEntityMoRef.Select(m => m.ToString()).ToList();
               // E.g. first pass hosts A compliant and B unknown, host C missing: B and C are
               // rechecked, B's old result is dropped, and the output is A's first result plus the
               // recheck results.
               testResult = (testResult ?? new ComplianceResult[0])
                  .Where(r => !notCheckedIds.Contains(r.Entity.ToString()))
                  .Concat(recheckResult ?? new ComplianceResult[0])
                  .ToArray();
            }
         }

         // Converts the server compliance results into the returned incompliance objects.
         return GetHostProfileComplianceStatusResult(testResult); ;
      }

      /// <summary>
      /// A null profile means dissociate the entity from whatever profiles it has; otherwise the
      /// entity is attached to the given profile.
      /// </summary>
      public void AssociateVMHostProfile(VIObjectInterop entity, VMHostProfileInterop hostProfile)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         var vclient = _client.ConnectivityService.ViNetClient;
         if (hostProfile == null)
         {
            // To disassociate the entity's host profile, you must have to get the current host profile and remove
            // the entity from the profile.
            var hostProfileMoRefEnumerable = GetVMHostProfileMoRef(entity);

            // Stays false when the lookup returns null or no references, which turns the request
            // into an invalid-argument error below.
            bool entityHasProfile = false;
            if (hostProfileMoRefEnumerable != null)
            {
               // Dissociates from each profile found in turn; a failure on one stops the loop and
               // leaves later profiles still associated.
               foreach (var hostProfileMoRef in hostProfileMoRefEnumerable)
               {
                  entityHasProfile = true;
                  HostProfile profile = new HostProfile(vclient, hostProfileMoRef);
                  try
                  {
                     profile.DissociateProfile(new[] { InteropHelper.ConvertToMoRef(entity.Id) });
                  }
                  catch (Exception e)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_AssociateVMHostProfile_ViError", e);
                  }
               }
            }
            // Dissociating an entity that has no profile is treated as a caller error rather than
            // a silent success.
            if (!entityHasProfile)
            {
               throw
                  ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                     "Client20_SystemManagementServiceImpl_AssociateVMHostProfile_NoHostProfile",
                     "Entity", entity.Name);
            }
         }
         else
         {
            HostProfile profile = new HostProfile(vclient, InteropHelper.ConvertToMoRef(hostProfile.Id));
            try
            {
               // Only the given entity is passed; other entities already associated with the
               // profile are not touched here.
               profile.AssociateProfile(new[] { InteropHelper.ConvertToMoRef(entity.Id) });
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_AssociateVMHostProfile_ViError", e);
            }
         }
      }

      /// <summary>
      /// Runs AssociateVMHostProfile inside a client-side task, so its version check and errors
      /// surface when the task runs rather than when it is created.
      /// </summary>
      public TaskInterop AssociateVMHostProfileAsync(VIObjectInterop entity, VMHostProfileInterop hostProfile)
      {
         return ClientSideTaskImpl.Run(
            null,
            null,
            hostDeferredTaskCompleteHandler: (s, t) =>
            {
               VIObjectInterop result = null;

               AssociateVMHostProfile(entity, hostProfile);

               if (entity != null)
               {
                  // Fetches the entity again so the task result reflects its new profile
                  // association; a null entity yields a null result.
                  result = _client.MoService.GetMoById(entity.Id);
               }
               return result;
            });
      }

      /// <summary>
      /// Writes the server's serialized profile to a file and returns the file written; force
      /// allows overwriting an existing file and creating a missing directory.
      /// </summary>
      public FileInfo ExportVMHostProfile(string filePath, VMHostProfileInterop hostProfile, bool force)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         var file = new FileInfo(filePath);

         // An empty file name means the path names a directory, e.g. "C:\profiles\" with profile
         // "Gold" becomes "C:\profiles\Gold.vpf"; ChangeExtension also replaces a dot suffix, so
         // "Gold.v2" becomes "Gold.vpf".
         if (String.IsNullOrEmpty(file.Name))
         {
            var fileName = Path.ChangeExtension(hostProfile.Name, ".vpf");
            filePath = Path.Combine(filePath, fileName);
            file = new FileInfo(filePath);
         }

         // With force set, an existing file is simply overwritten below, because StreamWriter on a
         // path replaces the file's content.
         if (file.Exists)
         {
            if (!force)
            {
               throw new IOException(string.Format(Resources.Strings.Client20_SystemManagementServiceImpl_ExportVMHostProfile_FileAlreadyExists, filePath));
            }
         }
         else if (!file.Directory.Exists)
         {
            if (!force)
            {
               throw new DirectoryNotFoundException(string.Format(Resources.Strings.Client20_SystemManagementServiceImpl_ExportVMHostProfile_DirectoryNotFound, file.Directory));
            }
            else
            {
               // Creates the whole missing directory chain before the profile is fetched, so a
               // later server failure can leave an empty directory behind.
               Directory.CreateDirectory(file.DirectoryName);
            }
         }

         HostProfile profile = new HostProfile(
            _client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(hostProfile.Id));

         string configStr;
         try
         {
            // The profile is fetched before the file is opened, so a server failure leaves any
            // existing file as it was.
            configStr = profile.ExportProfile();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_ExportVMHostProfile_ViError", e);
         }

         try
         {
            // StreamWriter writes UTF-8 by default, and the using block closes the file even if
            // Write throws.
            using (StreamWriter writer = new StreamWriter(filePath))
            {
               writer.Write(configStr);
            }
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_ExportVMHostProfile_FileIOError", e);
         }

         // A new FileInfo is returned so its size and existence reflect the file just written.
         return new FileInfo(filePath);
      }

      /// <summary>
      /// Creates a profile on the server from a serialized profile file and returns it; a reference
      /// host, when given, validates the import and then becomes the new profile's reference host.
      /// </summary>
      public VMHostProfileInterop ImportVMHostProfile(string filePath, string name, string description, VMHostInterop referenceHost)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         if (!File.Exists(filePath))
         {
            throw new FileNotFoundException(string.Format(Resources.Strings.Client20_SystemManagementServiceImpl_ImportVMHostProfile_FileNotFound, filePath));
         }

         string configStr;
         // The finally block closes the file even when reading fails.
         var reader = new StreamReader(filePath);
         try
         {
            configStr = reader.ReadToEnd();
         }
         finally
         {
            reader.Close();
         }

         // Reports a reference host that belongs to another connection through the error service.
         ValidateReferenceHost(referenceHost);

         ProfileSerializedCreateSpec importSpec = new ProfileSerializedCreateSpec();
         // The host-bound spec is used only from API 5.0 with a reference host; otherwise a plain
         // serialized spec is sent with no validator host.
         if (_client.ConnectivityService.IsApiVersionSupported(5, 0)
             && referenceHost != null)
         {
            importSpec = new HostProfileSerializedHostProfileSpec();

            ((HostProfileSerializedHostProfileSpec)importSpec).ValidatorHost = InteropHelper.ConvertToMoRef(referenceHost.Id);
         }
         importSpec.ProfileConfigString = configStr;
         importSpec.Name = name;
         // Imported profiles are always created enabled, with the description stored as the
         // annotation.
         importSpec.Enabled = true;
         importSpec.Annotation = description;

         ManagedObjectReference profileRef;
         var hostProfileManager = TryGetHostProfileManager();
         try
         {
            // A fault raised here is caught by the VimException handler below when it is of that
            // type, otherwise by the general handler.
            profileRef = hostProfileManager.CreateProfile(importSpec);
         }
         catch (EvteTo.Vim.VimException ex)
         {
            var importFailedException = _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_ImportVMHostProfile_ViError", ex);

            // A reference-host fault gets a clearer message: host required when none was given,
            // invalid host when one was; the converted error is kept as the inner cause.
            if (ex.MethodFault is InvalidProfileReferenceHost)
            {
               throw ExceptionHelper.CreateServerWrapperException(
                  referenceHost == null ?
                     "Client20_SystemManagementServiceImpl_ImportVMHostProfile_ReferenceHostRequired" :
                     "Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHost",
                  VimException.ErrorCategory.InvalidArgument, null, importFailedException, typeof(VimException.VimException),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            throw importFailedException;
         }
         catch (Exception e)
         {
            // Handles only failures that are not VimException; exceptions thrown from the handler
            // above are not caught here, as C# sibling catch blocks never see each other's throws.
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_ImportVMHostProfile_ViError", e);
         }

         // Set after creation because the create spec carries no reference host; a failure here is
         // reported through the error service while the profile already exists on the server.
         if (referenceHost != null)
         {
            HostProfile hostProfile = new HostProfile(hostProfileManager.Client, profileRef);
            try
            {
               // Explicitly updating ReferenceHost because host profile create spec does not support it.
               hostProfile.UpdateReferenceHost(InteropHelper.ConvertToMoRef(referenceHost.Id));
            }
            catch (Exception e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException.VimException)_client.ErrorService.ConvertRawServerException(
            "Client20_SystemManagementServiceImpl_ImportVMHostProfile_ViError", e));
            }
         }

         // Builds the returned profile object from the new server reference.
         return CreateProfileByMoRef(profileRef);
      }

      /// <summary>
      /// Passes when no reference host is given or when the host comes from this same client
      /// connection.
      /// </summary>
      private void ValidateReferenceHost(VMHostInterop referenceHost)
      {
         if (referenceHost != null
             && !referenceHost.GetClient().Equals(_client))
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHostClient",
               VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService,
               _client.ConnectionId, referenceHost.Name));
         }
      }

      /// <summary>
      /// Executes the profile against the host and returns required variable names mapped to server
      /// parameter values; the caller's variables consumed along the way are removed from a copy,
      /// and the leftovers become invalidVariableList.
      /// </summary>
      private Hashtable PrepareApplyVMHostProfileData(VMHostInterop vmHost, VMHostProfileInterop profile, Hashtable inputVariableList, out Hashtable invalidVariableList, out HostConfigSpec configSpec)
      {
         // Works on a clone so removing consumed names never alters the caller's table; a null
         // table becomes an empty one.
         var storedVariableList = inputVariableList == null ? new Hashtable() : (Hashtable)inputVariableList.Clone();
         HostProfile hostProfile = new HostProfile(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(profile.Id));

         ProfileExecuteResult result;
         try
         {
            // The first execution passes no user input, so the server reports which deferred
            // policy parameters it needs.
            result = hostProfile.ExecuteHostProfile(InteropHelper.ConvertToMoRef(vmHost.Id), null);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ViError", e);
         }

         var userInput = new List<ProfileDeferredPolicyOptionParameter>();
         var requredVariable = new Hashtable();
         // An error status aborts with the profile and host names plus the first error's message,
         // or an empty string when the server gave none.
         if (result.Status == ProfileExecuteResultStatus.error.ToString())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ExecuteHostProfileError",
               VimException.ErrorCategory.InvalidArgument, null, null,
               typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId,
               profile.Name, vmHost.Name,
               (result.Error != null && result.Error.Length > 0 && result.Error[0].Message != null) ?
               result.Error[0].Message.Message : ""
               );
         }

         if (result.RequireInput != null && result.RequireInput.Length > 0)
         {
            // Input is gathered when the server asks for it or when the caller supplied variables,
            // even if the status is not needInput.
            if (result.Status == ProfileExecuteResultStatus.needInput.ToString() || storedVariableList.Count > 0)
            {
               foreach (var requireInputEntity in result.RequireInput)
               {
                  var requireParameter = new List<KeyAnyValue>();
                  foreach (var parameter in requireInputEntity.Parameter)
                  {
                     // Variable names join profile path, policy id and parameter key with dots,
                     // e.g. "network.vswitch", "IpPolicy" and "address" give
                     // "network.vswitch.IpPolicy.address".
                     var variableName = string.Format("{0}.{1}.{2}", requireInputEntity.InputPath.ProfilePath,
                                                      requireInputEntity.InputPath.PolicyId, parameter.Key);
                     object value = null;
                     // PowerShell values arrive wrapped in PSObject, so the base object is
                     // unwrapped before use; a matching name is always removed, even when its
                     // value is null.
                     if (storedVariableList.ContainsKey(variableName))
                     {
                        value = storedVariableList[variableName] is System.Management.Automation.PSObject ? ((System.Management.Automation.PSObject)storedVariableList[variableName]).BaseObject : storedVariableList[variableName];
                        if (value != null)
                        {
                           var kv = new KeyAnyValue();
                           kv.Key = parameter.Key;
                           kv.Value = storedVariableList[variableName] is System.Management.Automation.PSObject ? ((System.Management.Automation.PSObject)storedVariableList[variableName]).BaseObject : storedVariableList[variableName];
                           requireParameter.Add(kv);
                        }
                        storedVariableList.Remove(variableName);
                     }

                     // A missing or null-valued variable is recorded as still required, keyed by
                     // its full dotted name.
                     if (value == null)
                     {
                        requredVariable.Add(variableName, parameter.Value);
                     }
                  }
                  // Each input path with at least one supplied value becomes one deferred policy
                  // option carrying just those values.
                  if (requireParameter.Count > 0)
                  {
                     var policy = new ProfileDeferredPolicyOptionParameter();
                     policy.InputPath = new ProfilePropertyPath();
                     policy.InputPath.ProfilePath = requireInputEntity.InputPath.ProfilePath;
                     policy.InputPath.PolicyId = requireInputEntity.InputPath.PolicyId;
                     policy.Parameter = requireParameter.ToArray();

                     userInput.Add(policy);
                  }
               }
            }
         }

         // A second execution with the gathered values produces the config spec to apply and
         // reveals any inputs still outstanding.
         if (userInput.Count > 0)
         {
            try
            {
               result = hostProfile.ExecuteHostProfile(InteropHelper.ConvertToMoRef(vmHost.Id), userInput.ToArray());
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ViError", e);
            }
            if (result.Status == ProfileExecuteResultStatus.error.ToString())
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ExecuteHostProfileError",
                  VimException.ErrorCategory.InvalidArgument, null, null,
                  typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId,
                  profile.Name, vmHost.Name,
                  (result.Error != null && result.Error.Length > 0 && result.Error[0].Message != null) ?
                  result.Error[0].Message.Message : ""
                  );
            }

            if (result.RequireInput != null && result.RequireInput.Length > 0)
            {
               if (result.Status == ProfileExecuteResultStatus.needInput.ToString())
               {
                  // On needInput the required table is rebuilt from the second execution alone;
                  // with any other status it keeps the names missing after the first pass.
                  requredVariable.Clear();
                  foreach (var remainRequireInputEntity in result.RequireInput)
                  {
                     foreach (var parameter in remainRequireInputEntity.Parameter)
                     {
                        var variableName = string.Join(".", remainRequireInputEntity.InputPath.ProfilePath,
                                                       remainRequireInputEntity.InputPath.PolicyId, parameter.Key);
                        requredVariable.Add(variableName, parameter.Value);
                     }

                  }
               }
            }
         }

         // The config spec comes from the last execution, which is the second one whenever user
         // input was sent.
         configSpec = result.ConfigSpec;
         // Any caller name never matched to a server input path is left here and reported as
         // invalid.
         invalidVariableList = storedVariableList;
         return requredVariable;
      }

      /// <summary>
      /// Refreshes only the profile's "entity" property from the server and returns the associated
      /// entity references, which may be null or empty.
      /// </summary>
      private ManagedObjectReference[] GetHostProfileAssociatedEntity(VMHostProfileInterop hostProfile)
      {
         HostProfile profile = new HostProfile(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(hostProfile.Id));
         try
         {
            profile.UpdateViewData("entity");
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetHostProfileAssociatedEntity_ViError", e);
         }

         return profile.Entity;
      }

      /// <summary>
      /// Same lookup, but a profile with no associated entity raises an invalid-argument error
      /// naming the profile.
      /// </summary>
      private ManagedObjectReference[] TryGetHostProfileAssociatedEntity(VMHostProfileInterop hostProfile)
      {
         ManagedObjectReference[] result = GetHostProfileAssociatedEntity(hostProfile);

         // Profile should always have an associated entity.
         if (result == null || result.Length == 0)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_TryGetHostProfileAssociatedEntity_NoEntity",
               VimException.ErrorCategory.InvalidArgument, null, null,
               typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId,
               hostProfile.Name);
         }
         return result;
      }

      /// <summary>
      /// Returns true when the host's id equals the string id of any entity associated with the
      /// profile; false for a null or empty entity list.
      /// </summary>
      private bool ValidateVMHostProfileEntity(VMHostInterop vmHost, VMHostProfileInterop hostProfile)
      {
         bool result = false;
         ManagedObjectReference[] entityMoRef = GetHostProfileAssociatedEntity(hostProfile);
         if (entityMoRef != null)
         {
            foreach (var moRef in entityMoRef)
            {
               var uid = InteropHelper.ConvertToStringId(moRef);
               if (vmHost.Id == uid)
               {
                  result = true;
                  break;
               }
            }

         }
         return result;
      }

   
      /// <summary>
      /// Returns the entities to re-check: those whose first result reports Unknown status plus
      /// those absent from the results; with no results at all, every entity is returned.
      /// </summary>
      private List<ManagedObjectReference> GetHostProfileComplianceUnknownStatusEntityList(ComplianceResult[] testComplianceResult, List<ManagedObjectReference> entityMoRef)
      {
         var result = new List<ManagedObjectReference>();

         if (testComplianceResult == null || testComplianceResult.Length == 0)
         {
            result.AddRange(entityMoRef);
         }
         else
         {
            var vmHostStateLookupTable = new Dictionary<string, ManagedObjectReference>();
            foreach (ComplianceResult complianceResult in testComplianceResult)
            {
               var entityId = complianceResult.Entity.ToString();
               // Just to make sure the server is not returning two results for the same entity (that is possible via
               // different resource pools but we run with default argument values and should not have any resource
               // pools)
               if (!vmHostStateLookupTable.ContainsKey(entityId))
               {
                  // Only the first result per entity is considered, so a later duplicate cannot
                  // add the entity twice.
                  vmHostStateLookupTable.Add(complianceResult.Entity.ToString(), complianceResult.Entity);
                  // The server status string is mapped onto the enum by name before comparing
                  // against Unknown.
                  if (CommonUtil.ConvertEnumNameBased<VMHostProfileComplianceStatus>(complianceResult.ComplianceStatus) == VMHostProfileComplianceStatus.Unknown)
                  {
                     result.Add(complianceResult.Entity);
                  }
               }
            }

            // Concat
            foreach (var noResultMoRef in entityMoRef)
            {
               // For the entities whose compliance status are undertining, PowerCLI will test their compliance again.
               // The server side may not have the test result for these vmhosts, so the vCenter will return an empty
               // ComplianceResult for each of them. PowerCLI client will always return a UKNOWN type VMHostProfileComplianceStatus.
               // So these vmhosts will be really tested twice and the compliance statuses have nothing to do with the server's
               // result.
               // To calculate faster, if these vmhosts are not in the server's result, we regard them as hosts with UNKNOWN status.
               if (!vmHostStateLookupTable.ContainsKey(noResultMoRef.ToString()))
               {
                  result.Add(noResultMoRef);
               }
            }
         }

         // Entities appear in result order first, then the entities with no result in their input
         // order.
         return result;
      }
   }
}
