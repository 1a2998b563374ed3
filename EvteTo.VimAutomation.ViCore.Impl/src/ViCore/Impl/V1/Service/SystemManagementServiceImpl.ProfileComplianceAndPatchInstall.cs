/*
 * Works with host profiles, profile compliance, host time zones and host patch installation
 * through managers and views reached from the connection's ViNetClient. Server calls sit in
 * try/catch blocks that pass raw exceptions to _client.ErrorService.ConvertRawServerException with
 * a resource key, while failed client-side checks are raised through ExceptionHelper. Profile
 * lookups build on GetVMHostProfile: GetHostProfileByVMHost asks for a host's own profile and then
 * falls back to the host's first cluster. Patch installation goes from the two public entry points
 * through InstallVMHostPatchMethodSelector, which checks API version, connection state and
 * credentials before picking a variant. InstallVMHostPatch40 then retries inside a client-side
 * task, trimming its location lists with ValidateLocationsAndSetToRemaining.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Management.Automation;
using System.Security;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : SystemManagementService
   {
      /// <summary>
      /// Gets the host profile compliance status result.
      /// </summary>
      /// <param name="testComplianceResult">The test compliance result.</param>
      private VMHostProfileIncomplianceInterop[] GetHostProfileComplianceStatusResult(ComplianceResult[] testComplianceResult)
      {
         // The list starts empty, so a null or empty input array yields an empty array rather than
         // null.
         var vmHostProfileIncomplianceList = new List<VMHostProfileIncomplianceInterop>();
         if (testComplianceResult != null && testComplianceResult.Length != 0)
         {
            // Create VmHostProfileInconpianceImpl objects only for failures
            foreach (var complianceResult in testComplianceResult)
            {
               // The status is converted by enum name. Only results that are NonCompliant and also
               // carry a Failure array produce an entry, so results with any other status are
               // dropped.
               if (complianceResult.ComplianceStatus.ConvertEnumNameBased<VMHostProfileComplianceStatus>() == 
                  VMHostProfileComplianceStatus.NonCompliant && complianceResult.Failure != null)
               {
                  // Each failure becomes a pair of its ExpressionName and the text of its Message.
                  // The container is a list, so repeated expression names are all kept.
                  var complianceFailureList = new List<KeyValuePair<string, string>>();
                  foreach (var complianceFailure in complianceResult.Failure)
                  {
                     complianceFailureList.Add(new KeyValuePair<string, string>(complianceFailure.ExpressionName,
                                                                                complianceFailure.Message.Message));
                  }
                  // Entity and profile references become string ids. A missing CheckTime becomes
                  // default(DateTime), and a present one is converted to local time. The raw
                  // result is passed along with the client.
                  vmHostProfileIncomplianceList.Add(
                     new VMHostProfileIncomplianceImpl(
                        InteropHelper.ConvertToStringId(complianceResult.Entity),
                        InteropHelper.ConvertToStringId(complianceResult.Profile),
                        complianceResult.CheckTime.HasValue ? complianceResult.CheckTime.Value.ToLocalTime() : default(DateTime),
                        complianceFailureList, _client, complianceResult));
               }
            }
         }

         return vmHostProfileIncomplianceList.ToArray();
      }

      /// <summary>
      /// Executes the test compliance.
      /// </summary>
      private ComplianceResult[] ExecuteHostProfileCheckCompliance(List<ManagedObjectReference> vmHostMoRefList,
                                                                   List<ManagedObjectReference> hostProfileMoRefList,
                                                                   bool useCache)
      {
         ComplianceResult[] testComplianceResult;
         // The manager is fetched first, so a service without a compliance manager fails with a
         // client-side error before any arguments are built.
         var complianceProfileManager = TryGetComplianceProfileManager();

         // Empty lists are sent as null, not as zero-length arrays.
         var hostProfileMoRefArray = hostProfileMoRefList.Count == 0 ? null : hostProfileMoRefList.ToArray();
         var entityMoRefArray = vmHostMoRefList.Count == 0 ? null : vmHostMoRefList.ToArray();

         try
         {
            // useCache selects QueryComplianceStatus; otherwise CheckCompliance is called with the
            // same two arrays.
            testComplianceResult = useCache ?
               complianceProfileManager.QueryComplianceStatus(hostProfileMoRefArray, entityMoRefArray) :
               complianceProfileManager.CheckCompliance(hostProfileMoRefArray, entityMoRefArray);
         }
         catch (Exception ex)
         {
            // Any exception from either call is converted here under a single resource key.
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_ExecuteHostProfileCheckCompliance_ViError", ex);
         }

         return testComplianceResult;
      }

      private ManagedObjectReference[] GetProfileListByProfileManager(HostProfileManager profileManager)
      {
         try
         {
            // Only the "profile" property is refreshed, which is what makes the Profile value read
            // on return current.
            profileManager.UpdateViewData("profile");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetProfileListByProfileManager_ViError", ex);
         }

         return profileManager.Profile;
      }

      /// <summary>
      /// This is an iterator, so nothing runs until it is enumerated, including the manager lookup,
      /// the server calls and their exceptions. With an empty entity list, nothing is called at
      /// all.
      /// </summary>
      private IEnumerable<ManagedObjectReference> GetProfileListByEntityList(IEnumerable<VIObjectInterop> entityList)
      {
         List<ManagedObjectReference> result = new List<ManagedObjectReference>();

         foreach (var entity in entityList)
         {
            // The manager is fetched again for each entity, so the missing-manager error surfaces
            // on the first entity enumerated.
            var hostProfileManager = TryGetHostProfileManager();

            var entityMoRef = InteropHelper.ConvertToMoRef(entity.Id);

            ManagedObjectReference[] associatedProfileMoRefList;
            try
            {
               // Query returns every profile only once.
               associatedProfileMoRefList = hostProfileManager.FindAssociatedProfile(entityMoRef);
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetProfileListByEntityList_ViError", ex);
            }

            // A null answer for an entity adds nothing and moves on to the next entity.
            if (associatedProfileMoRefList != null)
            {
               foreach (var associatedProfileMoRef in associatedProfileMoRefList)
               {
                  // Duplicates across entities are found by comparing Value and Type, not by
                  // reference. For example, two hosts sharing one profile yield that profile once,
                  // at its first sighting. The search is linear over everything already yielded.
                  if (!result.Exists(moRef =>
                        associatedProfileMoRef.Value == moRef.Value && associatedProfileMoRef.Type == moRef.Type))
                  {
                     result.Add(associatedProfileMoRef);
                     yield return associatedProfileMoRef;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Matches the profile list.
      /// </summary>
      /// <param name="profile">The profile.</param>
      /// <param name="name">The name.</param>
      /// <param name="id">The id.</param>
      /// <param name="description">The description.</param>
      private static bool MatchProfileList(VMHostProfileInterop profile, IList<string> name, ICollection<string> id,
                                           IList<string> description, IList<VMHostInterop> referenceHost)
      {
         // When using Get-VMHostProfile Id will only match for strings that refer to a ProfileId 
         // e.g get-vmhostprofile -Id "HostProfile-hostProfile-21"

         var nameMatcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
         // An empty matcher adds no restriction, as the IsEmpty checks below show.
         var idMatcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(id);
         var descriptionMatcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(description);

         // The result starts true and each active filter ANDs in its test. With no name, id or
         // description filters and a null referenceHost, every profile matches.
         var result = true;

         if (!idMatcher.IsEmpty())
         {
            // A profile whose Id is null fails whenever an id filter is given, and the same holds
            // for Name and Description below.
            result &= profile.Id != null && idMatcher.MatchAny(profile.Id);
         }
         if (!nameMatcher.IsEmpty())
         {
            result &= profile.Name != null && nameMatcher.MatchAny(profile.Name);
         }
         if (!descriptionMatcher.IsEmpty())
         {
            result &= profile.Description != null && descriptionMatcher.MatchAny(profile.Description);
         }
         // A null referenceHost skips this test. An empty list is not null, so it reaches
         // MatchProfileReferenceHost, finds no host and makes every profile fail.
         if (referenceHost != null)
         {
            result &= MatchProfileReferenceHost(referenceHost, profile);
         }

         return result;
      }

      /// <summary>
      /// Returns true when any host's Id equals the profile's ReferenceHostId under ==, stopping at
      /// the first hit. A null list counts as a match and an empty list does not.
      /// </summary>
      private static bool MatchProfileReferenceHost(IEnumerable<VMHostInterop> referenceHostList, VMHostProfileInterop profile)
      {
         bool result = false;
         if (referenceHostList != null)
         {
            foreach (VMHostInterop host in referenceHostList)
            {
               if (host.Id == profile.ReferenceHostId)
               {
                  result = true;
                  break;
               }
            }
         }
         else
         {
            result = true;
         }

         return result;
      }

      /// <summary>
      /// Fails with an InvalidOperation client exception when the service content has no host
      /// profile manager; otherwise it builds a new wrapper on every call.
      /// </summary>
      private HostProfileManager TryGetHostProfileManager()
      {
         var vimClient = _client.ConnectivityService.ViNetClient;

         if (vimClient.ServiceContent.HostProfileManager == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_TryGetHostProfileManager_NotFound",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return new HostProfileManager(vimClient, vimClient.ServiceContent.HostProfileManager);
      }

      /// <summary>
      /// Same pattern as TryGetHostProfileManager, but for the compliance manager.
      /// </summary>
      private ProfileComplianceManager TryGetComplianceProfileManager()
      {
         var vimClient = _client.ConnectivityService.ViNetClient;

         if (vimClient.ServiceContent.ComplianceManager == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_TryGetComplianceProfileManager_NotFound",
                Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return new ProfileComplianceManager(vimClient, vimClient.ServiceContent.ComplianceManager);
      }

      /// <summary>
      /// Lazy like the other iterators here: the profile query runs on first enumeration, and each
      /// matching profile's id is turned back into a managed object reference.
      /// </summary>
      private IEnumerable<ManagedObjectReference> GetVMHostProfileMoRef(VIObjectInterop entity)
      {
         var vmHostProfile = GetVMHostProfile(null, null, null, new VIObjectInterop[] { entity }, null);

         foreach (var hostProfile in vmHostProfile)
         {
            yield return InteropHelper.ConvertToMoRef(hostProfile.Id);
         }
      }

      /// <summary>
      /// Try get the host profile associated directly with the provided host or indirectly with the host's parent cluster.
      /// If the profile is not found, throws ocurred exception.
      /// </summary>
      /// <param name="vmHost">The VM host.</param>
      private VMHostProfileInterop TryGetHostProfileByVMHost(VMHostInterop vmHost)
      {
         // A null result from the lookup becomes an InvalidArgument client exception that carries
         // the host name.
         var hostProfile = GetHostProfileByVMHost(vmHost);
         if (hostProfile == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_TryGetHostProfileByVMHost_NoAssociatedProfile",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, vmHost.Name);
         }
         return hostProfile;
      }

      /// <summary>
      /// Get the host profile associated directly with the provided host or indirectly with the host's parent cluster.
      /// </summary>
      /// <param name="vmHost">The VM host.</param>
      private VMHostProfileInterop GetHostProfileByVMHost(VMHostInterop vmHost)
      {
         // Stays null when neither the host nor its first cluster has a profile.
         VMHostProfileInterop hostProfile = null;

         // Check if the VM host is directly attached to a host profile
         var associatedProfileList = GetVMHostProfile(null, null, null, new VIObjectInterop[] { vmHost }, null).CollectStreamToArray();

         // Only the first element is used.
         if (associatedProfileList.Length != 0)
         {
            // A VM host can't have more than one associated profile
            hostProfile = associatedProfileList[0]; 
         }
         else // Check if VM host is attached to a VM cluster
         {
            List<ClusterInterop> clusterList;
            // The cluster lookup runs under a StandardErrorCallback whose terminating types are
            // set to Exception. The using block limits that setting to this one call.
            using (new ErrorCallbackScope(new StandardErrorCallback(null).SetTerminatingType(new[] { typeof(Exception) })))
            {
               clusterList = _client.InventoryService.GetCluster(null, null, null, true, new[] { vmHost }, null);
            }

            // Only the first cluster returned is consulted for a profile.
            if (clusterList.Count > 0)
            {
               associatedProfileList = GetVMHostProfile(null, null, null, new VIObjectInterop[] { clusterList[0] }, null).CollectStreamToArray();

               if (associatedProfileList.Length != 0)
               {
                  hostProfile = associatedProfileList[0];
               }
            }
         }

         return hostProfile;
      }

      /// <summary>
      /// Create a host profile based on the profileMoRef, produced
      /// by using the argument identifier in the Get-VMHostProfile cmdlet.
      /// </summary>
      /// <param name="profileMoRef">The profile mo ref.</param>
      private VMHostProfileInterop CreateProfileByMoRef(ManagedObjectReference profileMoRef)
      {
			// Requires API 4.0 on the connection before any server view is created.
			_client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         var vimClient = _client.ConnectivityService.ViNetClient;
         var hostProfile = new HostProfile(vimClient, profileMoRef);
         try
         {
            // The property set fetched depends on the API version the connection supports.
            hostProfile.UpdateViewData(VMHostProfileImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_CreateProfileByMoRef_ViError", ex);
         }

         HostProfile hostProfileCustom = null;
         // Customization hint paths, when present, are fetched on a second view so they do not mix
         // with the main property set.
         var listCustomProperties = CustomizationMetadataHelper.GetHintPathForType(typeof(VMHostProfileImpl));
         // check for customization
         if (listCustomProperties != null)
         {
            // Create another instance of vimClient's ViewManager.
            // This is due to the fact that the one in vimClient is bound to Inventory.
            hostProfileCustom = new HostProfile(vimClient, profileMoRef);
            // A failure here is converted and passed to ProcessError instead of being thrown, so
            // the profile is still returned with the partly filled custom view.
            try
            {
               hostProfileCustom.UpdateViewData(listCustomProperties.ToArray());
            }
            catch (Exception ex)
            {
               var vimException = (Sdk.Types.V1.ErrorHandling.VimException.VimException)_client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_CreateProfileByMoRef_ViError", ex);
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         // The annotation is null when Config is null, and the reference host id is null when no
         // ReferenceHost is set.
         return new VMHostProfileImpl(profileMoRef,
                                      hostProfile.Name,
                                      _client,
                                      hostProfile.Config != null ? hostProfile.Config.Annotation : null,
                                      hostProfile.ReferenceHost != null ? InteropHelper.ConvertToStringId(hostProfile.ReferenceHost) : null,
                                      hostProfileCustom);
      }

      /// <summary>
      /// SystemManagementService.GetVMHostAvailableTimeZone method.
      /// </summary>
      public VMHostTimeZoneInterop[] GetVMHostAvailableTimeZone(VMHostInterop host, string[] nameList)
      {
         // The date-time system comes from GetVMHostDateTimeSystem, which also rejects hosts
         // failing its version check.
         var vimClient = _client.ConnectivityService.ViNetClient;
         var dateTimeSystem = GetVMHostDateTimeSystem(vimClient, host);

         Vim.HostDateTimeSystemTimeZone[] availableTimeZoneList;
         try
         {
            // The server's available zones are read in one call, and any failure is converted
            // below.
            availableTimeZoneList = dateTimeSystem.QueryAvailableTimeZones();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetVMHostTimeZone_VIError", ex);
         }

         // Left null when the server returns no array, which decides the null return below.
         List<VMHostTimeZoneInterop> hostTimeZoneInteropList = null;
         if (availableTimeZoneList != null)
         {
            hostTimeZoneInteropList = new List<VMHostTimeZoneInterop>();
            foreach (Vim.HostDateTimeSystemTimeZone timeZone in availableTimeZoneList)
            {
               // Each zone keeps the host's Uid alongside the zone's description, GMT offset, key
               // and name.
               hostTimeZoneInteropList.Add(new VMHostTimeZoneImpl(host.Uid, timeZone.Description, timeZone.GmtOffset, timeZone.Key, timeZone.Name, _client));
            }
         }

         // Name filtering runs only when at least one name is given, and it always produces a new,
         // non-null list.
         if (nameList != null && nameList.Length != 0)
         {
            hostTimeZoneInteropList = new List<VMHostTimeZoneInterop>(Util10Ps.CommonUtil.FilterStream(hostTimeZoneInteropList, "Name", nameList, true));
         }

         // Null is returned only when the server returned no array and no names were given;
         // otherwise the result is an array, possibly empty.
         if (hostTimeZoneInteropList == null)
         {
            return null;
         }

         return hostTimeZoneInteropList.ToArray();
      }

      /// <summary>
      /// SystemManagementService.SetVMHostTimeZone method.
      /// </summary>
      public void SetVMHostTimeZone(VMHostInterop host, string timeZoneKey)
      {
         var vimClient = _client.ConnectivityService.ViNetClient;
         var dateTimeSystem = GetVMHostDateTimeSystem(vimClient, host);

         try
         {
            // Only TimeZone is set on the config sent to the server; all other fields stay unset.
            var dateTimeConfig = new Vim.HostDateTimeConfig {TimeZone = timeZoneKey};

            dateTimeSystem.UpdateDateTimeConfig(dateTimeConfig);
         }
         catch (Exception ex)
         {
            // Errors from either building or sending the config are converted under one resource
            // key.
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_SetVMHostTimeZone_VIError", ex);
         }
      }

      /// <summary>
      /// Gets the VM host date time system.
      /// </summary>
      /// <param name="host">The host.</param>
      private Vim.HostDateTimeSystem GetVMHostDateTimeSystem(Vim.VimClient vimClient, VMHostInterop host)
      {
         // Both the server calls and the version check sit in this try, so the client exception
         // thrown below also passes through the catch and ConvertRawServerException.
         try
         {
            var hostSystem = new Vim.HostSystem(vimClient, InteropHelper.ConvertToMoRef(host.Id));
            // configManager supplies the DateTimeSystem reference and config supplies the product
            // version used in the check.
            hostSystem.UpdateViewData("configManager", "config");

            // A host is rejected only when both its ApiVersion and its product version fail the
            // 2.5 check; either one passing is enough.
            if (!ConnectivityServiceImpl.IsApiVersionSupported(2, 5, null, host.ApiVersion) &&
               !ConnectivityServiceImpl.IsApiVersionSupported(2, 5, null, hostSystem.Config.Product.Version))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_GetVMHostDateTimeSystem_EsxVersionNotSupported",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, host.Id, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, host.GetClient().ConnectionId, host.Name, host.Version);
            }

            // A new view is built over the host's date-time system reference.
            return new Vim.HostDateTimeSystem(vimClient, hostSystem.ConfigManager.DateTimeSystem);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetVMHostDateTimeSystem_VIError", ex);
         }
      }

      /// <summary>
      /// Installs the VM Host patch.
      /// </summary>
      /// <param name="host">The host.</param>
      /// <param name="patchLocation">The patch location.</param>
      public TaskInterop InstallVMHostPatch(VMHostInterop host, ICollection<string> patchLocation)
      {
         // Plain entry point with no credentials; isLocationOnUserSystem is false.
         return InstallVMHostPatchMethodSelector(host, patchLocation, false, null, null);
      }

      public TaskInterop InstallVMHostPatchFromUserSystem(VMHostInterop host, ICollection<string> patchLocation, string username, SecureString password)
      {
         // Same path as InstallVMHostPatch, but the flag set to true makes the selector check the
         // given credentials first.
         return InstallVMHostPatchMethodSelector(host, patchLocation, true, username, password);
      }

      private TaskInterop InstallVMHostPatchMethodSelector(VMHostInterop host, ICollection<string> patchLocation, bool isLocationOnUserSystem, string username, SecureString password)
      {
         TaskInterop result = null;

         // A fresh host view is created, and only its connection state is fetched, just before the
         // state check.
         var hostObj = new Vim.HostSystem(
            _client.ConnectivityService.ViNetClient, 
            InteropHelper.ConvertToMoRef(host.Id));

         hostObj.UpdateViewData("runtime.connectionState");

         string hostVersion = host.ApiVersion;
         // Hosts whose ApiVersion is below 4.0.0 are rejected with InvalidOperation before the
         // connection state is looked at.
         if (!ConnectivityServiceImpl.IsApiVersionSupported(4, 0, 0, hostVersion))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_InstallVMHostPatch_UnsupportedEsxVersion",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, host.Id, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, host.GetClient().ConnectionId, host.Name, host.Version);
         }

         // Validate if host is not in disconnect or not responding state with the help of Vim service (hostObj.Runtime.ConnectionState can be changed seconds latter).
         if (hostObj.Runtime.ConnectionState == Vim.HostSystemConnectionState.disconnected ||
            hostObj.Runtime.ConnectionState == Vim.HostSystemConnectionState.notResponding)
         {
            // A disconnected or not-responding host is rejected, and the error carries the host
            // name.
            throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_InstallVMHostPatch_EsxWrongState",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, host.Id, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, host.GetClient().ConnectionId, host.Name);
         }

         if (isLocationOnUserSystem)
         {
            // The credentials are tried only for user-system locations, and before any install
            // call.
            TryAccessHostUsingProvidedCredentials(host, username, password);
         }

         if (ConnectivityServiceImpl.IsApiVersionSupported(4, 0, 0, hostVersion))
         {
            // isLocationOnUserSystem picks between the user-system and plain 4.0 variants.
            result = isLocationOnUserSystem ?
                  InstallVMHostPatchFromUserSystem40(host, patchLocation, username, password) :
                  InstallVMHostPatch40(host, patchLocation);
         }
         else // Host's API <= 2.5
         {
            result = isLocationOnUserSystem ?
                  InstallVMHostPatchFromUserSystem25(host, patchLocation, username, password) :
                  InstallVMHostPatch25(host, patchLocation);
         }

         return result;
      }

      /// <summary>
      /// ESX VMHost API 4.0+.
      /// </summary>
      private TaskInterop InstallVMHostPatch40(VMHostInterop host, IEnumerable<string> patchLocationList)
      {
         // The work runs inside a client-side task. The lambda's return value is the task result,
         // and errors added to NonTerminatingErrorList ride on the task.
         return Util10.Task.ClientSideTaskImpl.Run(null, null, (task, taskResult) =>
         {
            var archiveList = new List<string>();
            var remainingList = new List<string>();
            // Unique() removes repeated locations before each is validated.
            foreach (var location in patchLocationList.Unique())
            {
               try
               {
                  // A VimException from validation or classification records that location as a
                  // non-terminating error and skips it, while the other locations still proceed.
                  TryValidateUpdateLocation40(location, false);
                  // Archives and plain binaries go to separate lists, and a location matching
                  // neither test is left out of both.
                  if (IsPatchLocationPointingToArchive(location))
                  {
                     archiveList.Add(location);
                  }
                  else if (IsPatchLocationPointingToBinary(location))
                  {
                     remainingList.Add(location);
                  }
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  task.NonTerminatingErrorList.Add(ex);
               }
            }

            // The patch manager is resolved only after every location has been classified.
            Vim.HostPatchManager hostPatchManager = GetHostPatchManagerByHostId(host.Id);
            List<VMHostPatchResultInterop> hostPatchResultList = null;

            bool isCalledSuccessfully = false;
            bool shouldRetry = false;

            // In case that wrong patch's location is specified, user can retry the installation for the task.
            //     so the service is called until it is called successfully or no retry is asked.
            do
            {
               // If client receive exception, then the other part of patches that is not corupted will not be installed. 
               // Issue is reported to VIM and there is NO needed fixencabsulate this method with ClientSideTask - this helps to retry the Install method without the wrong locations.
               Vim.HostPatchManagerResult response = hostPatchManager.InstallHostPatchV2(archiveList.Count > 0 ? archiveList.ToArray() : null, null,
                                                                                         remainingList.Count > 0 ? remainingList.ToArray() : null, new Vim.HostPatchManagerPatchManagerOperationSpec());
               // Only the handling of the response is inside this try, so an exception from
               // InstallHostPatchV2 itself is not caught here.
               try
               {
                  // Reset on each pass so that only a failure in this pass can ask for another
                  // try.
                  shouldRetry = false;
                  string warningMessage;

                  // The archive list is passed again so the response can be matched to the
                  // archives, and a warning may come back through the out parameter.
                  hostPatchResultList = GetPatchListFromPatchManagerResult40(response, hostPatchManager, host, archiveList.Count > 0 ? archiveList.ToArray() : null, out warningMessage);
                  if (warningMessage != null)
                  {
                     var warningException = new Sdk.Types.V1.ErrorHandling.VimException.VimException(null, Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotSet, warningMessage,
                        Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Warning, null, null, null, _client.ConnectionId);
                     // The warning is reported through ProcessError. It is not added to the task's
                     // errors and does not stop success.
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(warningException);
                  }

                  // This value is overwritten below, so the loop's exit depends on the list check
                  // that follows.
                  isCalledSuccessfully = true;
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  task.NonTerminatingErrorList.Add(ex);

                  // Because of the short-circuit, when the archive list is trimmed in a pass, the
                  // binary list is not checked against the same message.
                  shouldRetry = shouldRetry || ValidateLocationsAndSetToRemaining(ref archiveList, ex.Message);
                  shouldRetry = shouldRetry || ValidateLocationsAndSetToRemaining(ref remainingList, ex.Message);
               }

               // The loop exits when no retry is asked for, as after a clean pass or an error
               // naming no location. It also exits when trimming leaves both lists empty.
               // Otherwise it calls the server again with the shortened lists.
               isCalledSuccessfully = archiveList.Count == 0 && remainingList.Count == 0;
            } while (!isCalledSuccessfully && shouldRetry != false);

            // Null when no pass got as far as processing a response.
            return hostPatchResultList;
         });
      }

      /// <summary>
      /// Walks the list in order until a location appears in the error text as a plain substring.
      /// The list is then replaced with only the locations after it, dropping that one and all
      /// before it. For [a, b, c] with a message containing b, the list becomes [c] and true is
      /// returned. With no match, the list is unchanged and false is returned.
      /// </summary>
      private static bool ValidateLocationsAndSetToRemaining(ref List<string> locationList, string errorMessage)
      {
         bool isWrongLocationSpecified = false;
         var wrongLocationList = new List<string>();

         // Check for wrong locations inside locationList and continue to remove all others + the wrong locations.
         // When the locationList is empty or there are not wrong locations the error callback is thrown by the caller method.
         foreach (var location in locationList)
         {
            // After the first match, later entries are collected without being tested.
            if (!isWrongLocationSpecified)
            {
               if (errorMessage.Contains(location))
               {
                  isWrongLocationSpecified = true;
               }
            }
            else
            {
               wrongLocationList.Add(location);
            }
         }

         if (isWrongLocationSpecified)
         {
            // The list is replaced only on a match, so a match on the last entry leaves an empty
            // list.
            locationList = wrongLocationList;
         }

         return isWrongLocationSpecified;
      }
   }
}
