/*
 * Gathers hardware details for a set of hosts in two stages. GetVMHostHardware keeps only
 * connected or maintenance-mode hosts, fetches their hardware summary and BIOS version from the
 * server, and pairs each returned view with its host. For each pair it builds a hardware object
 * and starts a VMHostHardwareRetrieval. That object opens a CIM session asynchronously, then runs
 * four class enumerations whose observer callbacks write into one ThreadSharedData instance. A
 * shared counter lets whichever callback finishes the fourth retrieval copy everything into the
 * hardware object and dispose the session.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using Host;
   using Inventory;
   using Sdk.Interop.V1;
   using Sdk.Util10;
   using Sdk.Util10.ErrorHandling;
   using SDK = Sdk.Types.V1;
   using Util10;
   using EvteTo.Vim;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using System.Collections.Generic;
   using System.Threading;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using M = Microsoft.Management.Infrastructure;
   using M_O = Microsoft.Management.Infrastructure.Options;
   using VMHostState = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostState;
   using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
   using InteropHelper = EvteTo.VimAutomation.ViCore.Impl.V1.InteropHelper;
   using HostSystem = Vim.HostSystem;

   /// <summary>
   /// Holds only the client, which is used for fetching property views and for converting raw
   /// server faults into reportable errors.
   /// </summary>
   public class VMHostHardwareHelper
   {
      #region Instance Variables

      /// <summary>
      /// Source of the server connection for the view calls, and of the error service that converts
      /// raw server exceptions.
      /// </summary>
      private readonly VimClient _client;

      #endregion

      #region Constructor

      /// <summary>
      /// Constructs a new instance of the class.
      /// </summary>
      public VMHostHardwareHelper(VimClient client)
      {
         _client = client;
      }

      #endregion

      #region Public

      /// <summary>
      /// Returns the hardware information on one or more VMHosts.
      /// </summary>
      /// <param name="hosts">VMHosts for which the unsorted information should be retrieved.</param>
      /// <param name="noLazyInitialization">Disable lazy initialization</param>
      /// <returns>A collection of VMHostHardwareImpl objects.</returns>
      public IList<Host.VMHostHardwareImpl> GetVMHostHardware(IList<VMHostInterop> hosts, bool noLazyInitialization,
         bool skipCaCheck, bool skipCnCheck, bool skipRevocationCheck)
      {
         // A null list is rejected up front; an empty list flows through and yields an empty
         // result list.
         if (hosts == null)
            throw new ArgumentNullException("hosts");

         // hostMorefs and filteredHosts are filled together, so both hold exactly the hosts that
         // passed the state check.
         var hostMorefs = new List<ManagedObjectReference>();
         var filteredHosts = new List<VMHostInterop>();
         foreach (VMHostInterop host in hosts)
         {
            // A host in any other state makes the check throw a VimException; it is handed to the
            // error service, left out of both lists, and the loop goes on with the next host.
            try
            {
               // Only connected hosts and hosts in maintenance mode are processed.
               SharedParameterHelper.VerifyVmHostState(host, new[] { VMHostState.Connected, VMHostState.Maintenance });
               filteredHosts.Add(host);
               hostMorefs.Add(InteropHelper.ConvertToMoRef(host.Id));
            }
            catch (SDK.ErrorHandling.VimException.VimException ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         // From here on only the filtered hosts are used, so hosts skipped above never reach the
         // map or the output.
         hosts = filteredHosts;

         // Let us retrieve the host views.
         var hostViews = GetHostHardwareInfoViews(hostMorefs);

         // Let us assemble the expected result.
         var hostAndHostViewMap = CreateHostViewMap(hosts, hostViews);

         // Let us dispatch the requests in parallel and release the threads immediately.
         var output = new List<VMHostHardwareImpl>();
         // Hosts with no retrieved view are absent from the map and get no result object. Start
         // returns once the CIM connect has been launched, so each hardware object is added to the
         // output while its CIM data may still be arriving.
         foreach (KeyValuePair<string, Pair<VMHostInterop, HostSystem>> pair in hostAndHostViewMap)
         {
            // The constructor will populate the "easily" accessible data. The remaining will be 
            // populated in parallel later.
            var vmHostHardware = new VMHostHardwareImpl(new VMHostImpl(pair.Value.Left.Uid, pair.Value.Left.Name), pair.Value.Right);
            var cs = new VMHostHardwareRetrieval(vmHostHardware, pair.Value.Left, skipCaCheck, skipCnCheck, skipRevocationCheck);
            cs.Start();
            output.Add(vmHostHardware);
         }

         // When the flag is false the caller gets objects whose CIM data may still be filling in;
         // when true each object is waited on in turn, so the call lasts until every host has its
         // data.
         if (noLazyInitialization)
         {
            foreach (VMHostHardwareImpl vmHostHardware in output)
            {
               vmHostHardware.WaitForAllData();
            }
         }

         return output;
      }

      #endregion

      #region Non public

      /// <summary>
      /// Retrieves the hardware sensor information for a list of vmhosts. Does so by calling 
      /// the appropriate API.
      /// </summary>
      private List<HostSystem> GetHostHardwareInfoViews(List<ManagedObjectReference> hostMorefs)
      {
         // Only the hardware summary and BIOS version properties are requested. If the batch call
         // fails with any fault other than ManagedObjectNotFound, that error is reported and
         // nothing from the batch is kept.
         var hostViews = new List<HostSystem>();
         try
         {
            // A ManagedObjectNotFound fault from this batched call does not say which reference
            // failed, so the handler below retries the references one at a time.
            var retrievedHostViews = _client.ConnectivityService.ViNetClient.GetViews(hostMorefs,
               new[] { "summary.hardware", "hardware.biosInfo.biosVersion" });
            foreach (HostSystem hostView in retrievedHostViews)
            {
               hostViews.Add(hostView);
            }
         }
         catch (VimException ex)
         {  
            // Should not be accepted if not ManagedObjectNotFound
            if (ex.MethodFault is ManagedObjectNotFound)
            {  
               // It is unclear which host what failed therefore, re-try to get host hardware one by one.
               foreach (ManagedObjectReference hostMoRef in hostMorefs)
               {
                  // Each reference is fetched on its own so the hosts that still exist get their
                  // views; a failure here drops only that one host.
                  try
                  {
                     var hostView = (HostSystem)_client.ConnectivityService.ViNetClient.GetView(hostMoRef,
                        new[] { "summary.hardware", "hardware.biosInfo.biosVersion" });
                     hostViews.Add(hostView);
                  }
                  catch (Exception exception)
                  {
                     // Process non-terminating error.
                     if (exception is VimException && ((VimException) exception).MethodFault is ManagedObjectNotFound)
                     {
                        CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(ExceptionHelper
                           .CreateServerWrapperException(
                              "ViCore_VMHostHardwareHelper_GetVMHostHardware_IndividualHostSystemNotFound",
                              SDK.ErrorHandling.VimException.ErrorCategory.ObjectNotFound, hostMoRef, exception,
                              typeof(SDK.ErrorHandling.VimException.ViError),
                              ResourceHelper.ResourceService, _client.ConnectionId,
                              new object[] {_client.ConnectionId, hostMoRef.ToString(), exception.Message}));
                     }
                     else
                     {
                        CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(_client.ErrorService.ConvertRawServerException(
                           "Client20_MoServiceImpl_GetNetInteropView_ViError", exception));
                     }
                  }
               }
            }
            else
            {
               // It is terminating error as it is not specific to a single host.
               CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(_client.ErrorService.ConvertRawServerException(
                  "Client20_MoServiceImpl_GetNetInteropView_ViError", ex));
            }
         }

         // The list may hold fewer views than references passed in; CreateHostViewMap then drops
         // the hosts without a view.
         return hostViews;
      }

      /// <summary>
      /// Assembles the host and hard host views into one map.
      /// </summary>
      private Dictionary<string, Pair<VMHostInterop, HostSystem>> CreateHostViewMap(IList<VMHostInterop> hosts,
         IList<HostSystem> hostViews)
      {
         // We need to map the retrieved views with the VMHosts passed in. 
         var hostMorefToViewMap = new Dictionary<string, HostSystem>();
         // Views are keyed by the string id of their reference so they can be matched against
         // host.Id; duplicate references collapse to the last view seen.
         foreach (HostSystem hostView in hostViews)
         {
            string moref = InteropHelper.ConvertToStringId(hostView.MoRef);
            hostMorefToViewMap[moref] = hostView;
         }

         // Use the input order.
         var hostUidToHostAndViewMap = new Dictionary<string, Pair<VMHostInterop, HostSystem>>();
         // Hosts are looked up by Id and those without a view are skipped. Because the result is
         // keyed by host.Id, a host passed twice becomes one entry holding its last occurrence.
         foreach (VMHostInterop host in hosts)
         {
            HostSystem hostView;
            hostMorefToViewMap.TryGetValue(host.Id, out hostView);
            if (hostView != null)
            {
               hostUidToHostAndViewMap[host.Id] = new Pair<VMHostInterop, HostSystem>(host, hostView);
            }
         }

         // Each value pairs the host (Left) with its view (Right), which is how GetVMHostHardware
         // reads them.
         return hostUidToHostAndViewMap;
      }

      #endregion
   }

   /// <summary>
   /// Helpers to asynchronously retrieve hardware information.
   /// </summary>
   class VMHostHardwareRetrieval
   {
      #region Constants

      /// <summary>
      /// Constants that represent the current health state.
      /// </summary>
      private static readonly string[] HEALTH_STATE_TEXT_LIST =
         new[] { "Unknown", "OK", "Degraded/Warning", "Minor failure", "Major failure", "Critical failure", "Non-recoverable error" };

      /// <summary>
      /// Constants that represent the operational state.
      /// </summary>
      private static readonly string[] OPERATIONAL_STATUS_TEXT_LIST =
         new[]
         {
            "Unknown", "Other", "OK", "Degraded", "Stressed", "Predictive Failure", "Error", "Non-Recoverable Error",
            "Starting", "Stopping", "Stopped", "In Service", "No Contact", "Lost Communication", "Aborted", "Dormant",
            "Supporting Entity in Error", "Completed", "Power Mode"
         };

      /// <summary>
      /// Number the asynchronous operations we have.
      /// </summary>
      private const int TOTAL_ASYNC_RETRIEVALS_COUNT = 4;

      /// <summary>
      /// Namespace passed with every enumeration issued by
      /// ThreadSharedData.EnumerateInstancesAsync.
      /// </summary>
      private const string CIM_NAMESPACE = "root/cimv2";

      #endregion

      #region Constructor

      /// <summary>
      /// Keeps the hardware object to fill and the host to query; the three skip flags are later
      /// inverted into the certificate checks of the session options. Only vmhost is checked for
      /// null here.
      /// </summary>
      public VMHostHardwareRetrieval(Host.VMHostHardwareImpl hardware, VMHostInterop vmhost, bool skipCaCheck, bool skipCnCheck, bool skipRevocationCheck)
      {
         if (vmhost == null)
            throw new ArgumentNullException("vmhost");

         _hardware = hardware;
         _vmhost = vmhost;
         _skipCaCheck = skipCaCheck;
         _skipCnCheck = skipCnCheck;
         _skipRevocationCheck = skipRevocationCheck;
      }

      #endregion

      #region Start

      /// <summary>
      /// Returns once the session creation has been subscribed; acquiring the CIM ticket happens
      /// synchronously before that, and all further work runs in the observer callbacks.
      /// </summary>
      public void Start()
      {
         ConnectCimAsync();
      }

      public void WaitForCompletion()
      {
      }

      #endregion

      #region Event handlers

      /// <summary>
      /// The session is stored before the four enumerations start because EnumerateInstancesAsync
      /// issues them on the stored session. Each of the four retrievals later counts exactly one
      /// completion, through its error or end handler or, for the chassis, the shortcut.
      /// </summary>
      private void OnConnectSucceeded(M.CimSession value)
      {
         _threadSharedData.CimSession = value;

         GetCimChassisDataAsync();
         GetCimMemoryModulesAsync();
         GetCimPowerSuppliesAsync();
         GetCimMemorySlotCountAsync();
      }

      /// <summary>
      /// Without a session none of the four enumerations can run, so this path stores an empty
      /// chassis, records one error and counts all four completions itself.
      /// </summary>
      private void OnConnectFailed(Exception error)
      {
         // We want to make sure some chassis is set.
         _threadSharedData.SetChassisFromNullTo(new CimChassisData());

         _threadSharedData.AddError(CimExceptionToVimException(error,
            "VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_ConnectingToCimFailed"));

         // Four calls drive the counter from 0 to 4, so the publishing branch of
         // OnDataRetrievalComplete runs exactly once, writing the empty results and the error to
         // the hardware object.
         for (int i = 0; i < TOTAL_ASYNC_RETRIEVALS_COUNT; i++)
         {
            OnDataRetrievalComplete();
         }
      }

      /// <summary>
      /// Called once per chassis instance. Properties are read in order; if one is not a string the
      /// cast throws, a message is logged, and the fields set before it are kept, so the chassis
      /// can be partly filled.
      /// </summary>
      private void OnChassisRetrievalSucceeded(M.CimInstance value)
      {
         var chassis = new CimChassisData();
         try
         {
            chassis.SerialNumber = (string)value.CimInstanceProperties["SerialNumber"].Value;
            chassis.AssetTag = GetAssetTag((string)value.CimInstanceProperties["OtherIdentifyingInfo"].Value);
            chassis.Manufacturer = (string)value.CimInstanceProperties["Manufacturer"].Value;
            chassis.Model = (string)value.CimInstanceProperties["Model"].Value;
         }
         catch (InvalidCastException ex)
         {
            _threadSharedData.AddMessage("A propety in a CIM chassis object was not of the expected type - string. Details: " + ex.Message);
         }

         // Only the first chassis stored is kept; a later instance leaves it unchanged and just
         // adds a message.
         if (!_threadSharedData.SetChassisFromNullTo(chassis))
         {
            _threadSharedData.AddMessage(String.Format(
               "CIM for vmhost {0} returned more than one chassis. Using the first one.", _vmhost.Uid));
         }
      }

      /// <summary>
      /// Stores an empty chassis if none arrived before the error, so the final step always has a
      /// chassis to read, then records the error and counts this retrieval as done.
      /// </summary>
      private void OnChassisRetrievalFailed(Exception error)
      {
         // We want to make sure some chassis is set.
         _threadSharedData.SetChassisFromNullTo(new CimChassisData());

         _threadSharedData.AddError(CimExceptionToVimException(error,
            "VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimChassisRetrievalFailed"));

         OnDataRetrievalComplete();
      }

      /// <summary>
      /// If no instance was returned the chassis is still null, so the empty one is stored and the
      /// true result adds a "not found" message; if one was stored already, nothing changes.
      /// </summary>
      private void OnChassisRetrievalCompleted()
      {
         // This is to make sure that there is some chassis object set. In case no chassis objects were returned.
         bool chassisNotSet = _threadSharedData.SetChassisFromNullTo(new CimChassisData());
         if (chassisNotSet)
         {
            _threadSharedData.AddMessage(String.Format(
               "Failed to locate the chassis of vmhost {0} through CIM.", _vmhost.Uid));
         }

         // Advance the completion counter.
         OnDataRetrievalComplete();
      }

      /// <summary>
      /// Called once per memory module instance. Capacity is parsed from its string form and
      /// divided by 1024^3 (1073741824) as a decimal, so 17179869184 becomes 16; a missing or
      /// unparsable value is taken as -1 before the division. Each text field takes the first
      /// property present in its fallback list.
      /// </summary>
      private void OnMemoryModuleRetrievalSucceeded(M.CimInstance value)
      {
         long capacity = GetCimPropertyValueStringAsInt64(value.CimInstanceProperties, -1L,
            "Capacity");

         _threadSharedData.AddMemoryModule(new VMHostMemoryModuleImpl(


            GetCimPropertyValue<string>(value.CimInstanceProperties,
               "ElementName",
               "Name",
               "Caption",
               "BankLabel"),

            new decimal(capacity) / new decimal(1024 * 1024 * 1024),

            GetCimPropertyValue<string>(value.CimInstanceProperties,
               "Manufacturer"),

            GetCimPropertyValue<string>(value.CimInstanceProperties,
               "PartNumber",
               "Model",
               "SKU"),

            GetCimPropertyValue<string>(value.CimInstanceProperties,
               "SerialNumber"
               )
         ));
      }

      /// <summary>
      /// Records the error and counts the retrieval as done; modules added before the failure stay
      /// in the list and are still published.
      /// </summary>
      private void OnMemoryModuleRetrievalFailed(Exception error)
      {
         _threadSharedData.AddError(CimExceptionToVimException(error,
            "VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemoryModuleRetrievalFailed"));

         OnDataRetrievalComplete();
      }

      private void OnMemoryModuleRetrievalCompleted()
      {
         // Advance the completion counter.
         OnDataRetrievalComplete();
      }

      /// <summary>
      /// Each returned slot instance adds one to the count; the instance's properties are not read.
      /// </summary>
      private void OnMemorySlotCountRetrievalSucceeded(M.CimInstance value)
      {
         _threadSharedData.CountOneMemorySlot();
      }

      private void OnMemorySlotCountRetrievalCompleted()
      {
         // Advance the completion counter.
         OnDataRetrievalComplete();
      }

      /// <summary>
      /// Slots counted before the error remain in the count.
      /// </summary>
      private void OnMemorySlotCountRetrievalFailed(Exception error)
      {
         _threadSharedData.AddError(CimExceptionToVimException(error,
            "VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemorySlotRetrievalFailed"));

         OnDataRetrievalComplete();
      }

      /// <summary>
      /// HealthState is bucketed onto the seven health texts: values 5 to 30 map to (value + 2) /
      /// 5, so 5 gives 1 "OK", 10 gives 2, 17 gives 3 and 30 gives 6. Anything below 5, above 30,
      /// missing or unparsable gives 0 "Unknown". The raw number is passed on beside its text.
      /// </summary>
      private void OnPowerSupplyRetrievalSucceeded(M.CimInstance value)
      {
         var healthState = (int)GetCimPropertyValueStringAsInt64(value.CimInstanceProperties, 0L,
            "HealthState");
         var healthStateForTextResolution = healthState < 5 || healthState > 30 ? 0 : (healthState + 2) / 5;

         var operationStatus = (int)GetCimPropertyValueStringAsInt64(value.CimInstanceProperties, 0L,
            "OperationalStatus");
         // OperationalStatus is used directly as an index when it lies in 0..18, the 19 entries of
         // the list, so 2 gives "OK"; any other value, including the default for a missing one,
         // maps to 0 "Unknown".
         var operationStatusForTextResolution = operationStatus < 0 || operationStatus >= OPERATIONAL_STATUS_TEXT_LIST.Length ? 0 : operationStatus;

         _threadSharedData.AddPowerSupply(new VMHostPowerSupplyImpl(

            GetCimPropertyValue<string>(value.CimInstanceProperties,
               "Name",
               "ElementName",
               "Caption",
               "Description"),

            healthState,

            HEALTH_STATE_TEXT_LIST[healthStateForTextResolution],

            operationStatus,

            OPERATIONAL_STATUS_TEXT_LIST[operationStatusForTextResolution]

            ));
      }

      /// <summary>
      /// Records the error and counts the retrieval as done; supplies added before the failure are
      /// still published.
      /// </summary>
      private void OnPowerSupplyRetrievalFailed(Exception error)
      {
         _threadSharedData.AddError(CimExceptionToVimException(error,
            "VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimPowerSupplyRetrievalFailed"));

         OnDataRetrievalComplete();
      }

      private void OnPowerSupplyRetrievalCompleted()
      {
         // Advance the completion counter.
         OnDataRetrievalComplete();
      }

      #endregion

      #region Non public

      /// <summary>
      /// Retrieves the asset tag from the "other identifying information" CIM property. Assumes 
      /// well-known textual format.
      /// </summary>
      private string GetAssetTag(string otherIdentifyingInfo)
      {
         // Returns null when the input is null, lacks the "Asset Tag:" prefix, or has nothing
         // after it. For example, "Asset Tag: AB12" gives "AB12".
         string assetTag = null;
         if (otherIdentifyingInfo != null)
         {
            // The prefix search is case-sensitive and culture-invariant, so "asset tag:" is not
            // matched.
            int tagPrefixIndex = otherIdentifyingInfo.IndexOf("Asset Tag:", StringComparison.InvariantCulture);
            if (tagPrefixIndex != -1)
            {
               int afterTagPrefixIndex = tagPrefixIndex + ("Asset Tag:").Length;
               // One space after the colon is skipped, so "Asset Tag: X" and "Asset Tag:X" both
               // give "X"; a second space would stay part of the tag.
               if (afterTagPrefixIndex < otherIdentifyingInfo.Length &&
                   otherIdentifyingInfo[afterTagPrefixIndex] == ' ')
               {
                  ++afterTagPrefixIndex;
               }

               if (afterTagPrefixIndex < otherIdentifyingInfo.Length)
               {
                  assetTag = otherIdentifyingInfo.Substring(afterTagPrefixIndex);

                  // Remove non-tag items that appear after the tag.  These can have different 
                  // syntax, so strip them off to prevent them from appearing in the tag.
                  if (assetTag.Contains(":"))
                  {
                     // The remainder is only cut when it contains another colon, at the first ';'
                     // or whitespace. For example, "AB12; Serial: 9" becomes "AB12", while "AB 12"
                     // is returned whole.
                     var delimiterIndex = assetTag.IndexOfAny(new[] { ';', ' ', '\t', '\n', '\r' });
                     if (delimiterIndex != -1)
                     {
                        assetTag = assetTag.Substring(0, delimiterIndex);
                     }
                  }
               }
            }
         }

         return assetTag;
      }

      private void ConnectCimAsync()
      {
         // The ticket request is a synchronous call on the host's view object, so ExtensionData
         // must be a HostSystem. The session uses WS-Management over SSL on port 443 with UTF-8
         // packets, and each skip flag turns off the matching certificate check.
         var cimTicket = ((HostSystem)_vmhost.ExtensionData).AcquireCimServicesTicket();

         var options = new M_O.WSManSessionOptions
         {
            DestinationPort = 443,
            CertCACheck = !_skipCaCheck,
            CertCNCheck = !_skipCnCheck,
            CertRevocationCheck = !_skipRevocationCheck, 
            UseSsl = true,
            PacketEncoding = M_O.PacketEncoding.Utf8,
         };

         // The ticket's session id is used as both user name and password for Basic
         // authentication. The PSCredential round trip turns it into a network credential whose
         // domain, user name and secure password feed the CimCredential.
         var secureString = new System.Security.SecureString();
         foreach (var c in cimTicket.SessionId)
         {
            secureString.AppendChar(c);
         }

         var psCreds = new System.Management.Automation.PSCredential(cimTicket.SessionId, secureString);
         var creds = psCreds.GetNetworkCredential();

         var dstCreds = new M_O.CimCredential(M_O.PasswordAuthenticationMechanism.Basic, creds.Domain, creds.UserName, creds.SecurePassword);
         options.AddDestinationCredentials(dstCreds);

         // The creation result is observed through CimConnectObserver, whose OnNext and OnError
         // forward to OnConnectSucceeded and OnConnectFailed.
         var session = M.CimSession.CreateAsync(_vmhost.Name, options);

         session.Subscribe(new CimConnectObserver(this));
      }

      /// <summary>
      /// Wraps a CIM failure into a server wrapper exception attached to the hardware object, with
      /// the host name and failure text as message arguments. An IndexOutOfRangeException while
      /// looking up the connection id leaves it null, and a null ex gives an empty message text.
      /// </summary>
      private SDK.ErrorHandling.VimException.VimException CimExceptionToVimException(Exception ex, string errorId)
      {
         string connectionId = null;
         try
         {
            connectionId = _vmhost.GetClient().ConnectionId;
         }
         catch (IndexOutOfRangeException)
         {
         }

         return ExceptionHelper.CreateServerWrapperException(errorId,
            SDK.ErrorHandling.VimException.ErrorCategory.NotSpecified, _hardware, ex, typeof(SDK.ErrorHandling.VimException.VimException),
            ResourceHelper.ResourceService, connectionId, _vmhost.Name, ex != null ? ex.Message : "");
      }

      /// <summary>
      /// Retrieves the hardware sensor information for a particular host via CIM. 
      /// </summary>
      private void GetCimChassisDataAsync()
      {
         // When the hardware object reports its chassis data complete, no CIM query is made.
         // Instead an empty chassis is stored so the final step has one, and this retrieval counts
         // as done immediately.
         if (!_hardware.IsChassisDataIncomplete())
         {
            _threadSharedData.SetChassisFromNullTo(new CimChassisData());
            OnDataRetrievalComplete();
            return;
         }

         _threadSharedData.EnumerateInstancesAsync("OMC_Chassis", new CimChassisRetrievalObserver(this));
      }

      /// <summary>
      /// Returns the value of a CIM property which can arrive with a different name depending 
      /// on the querying method. Type-casts it to a specific type.
      /// </summary>
      private static T GetCimPropertyValue<T>(M.Generic.CimKeyedCollection<M.CimProperty> cimProperties,
         params string[] propertyFallbackList)
      {
         // Tries the names in order and returns the value of the first property found, even when
         // that value is null; later names are then not tried. With no match it returns
         // default(T), which is null for string, and a value of another type makes the cast throw
         // InvalidCastException.
         T property;
         property = default(T);

         foreach (string propName in propertyFallbackList)
         {
            var cimProperty = cimProperties[propName];
            if (cimProperty != null)
            {
               property = (T)cimProperty.Value;
               break;
            }
         }

         return property;
      }

      /// <summary>
      /// Returns the value of a CIM property, of type string that represents an integral app numeric value, 
      /// which can arrive with a different name depending 
      /// on the querying method. Type-casts it to int64, or returns the default value
      /// </summary>
      private static long GetCimPropertyValueStringAsInt64(M.Generic.CimKeyedCollection<M.CimProperty> cimProperties,
         long defaultValue, 
         params string[] propertyFallbackList)
      {
         // A missing property, a null value, or text that long.TryParse rejects yields
         // defaultValue. For example, "4096" gives 4096, while "" or "abc" give the default.
         string propertyAsString = GetCimPropertyValue<string>(cimProperties, propertyFallbackList);
         long propertyCast;
         if (propertyAsString == null || !long.TryParse(propertyAsString, out propertyCast))
         {
            propertyCast = defaultValue;
         }

         return propertyCast;
      }

      /// <summary>
      /// Retrieves the memory modules sensor information for a particular host via CIM. 
      /// </summary>
      private void GetCimMemoryModulesAsync()
      {
         // Each module instance goes to OnMemoryModuleRetrievalSucceeded, and the end or failure
         // of the enumeration counts one completion.
         _threadSharedData.EnumerateInstancesAsync("OMC_PhysicalMemory", new CimMemoryModuleRetrievalObserver(this));
      }

      /// <summary>
      /// Retrieves the power supply sensor information for a particular host via CIM. 
      /// </summary>
      private void GetCimPowerSuppliesAsync()
      {
         // Each power supply instance goes to OnPowerSupplyRetrievalSucceeded, and the end or
         // failure of the enumeration counts one completion.
         _threadSharedData.EnumerateInstancesAsync("OMC_PowerSupply", new CimPowerSupplyRetrievalObserver(this));
      }

      /// <summary>
      /// Retrieves the memory module slot count in the chassis.. 
      /// </summary>
      private void GetCimMemorySlotCountAsync()
      {
         // Only the number of returned slot instances matters here; the end or failure of the
         // enumeration counts one completion.
         _threadSharedData.EnumerateInstancesAsync("OMC_MemorySlot", new CimMemorySlotCountRetrievalObserver(this));
      }

      /// <summary>
      /// Strong-thread safe method. If called the 'th' time will complete the action. 
      /// </summary>
      private void OnDataRetrievalComplete()
      {
         // Every retrieval path calls this once, possibly on different callback threads, so only
         // the call that raises the counter to 4 continues; the first three return at once.
         if (!_threadSharedData.RegisterAsyncRetrievalCompletion())
         {
            return;
         }

         // By now every chassis path has stored a chassis, so GetChassis is not null. The session
         // is disposed in finally so it is released even if AddCimData throws.
         try
         {
            _threadSharedData.AddMessage("Will now update CIM data in the output object");

            CimChassisData chassis = _threadSharedData.GetChassis();

            // The slot count is -1 when no slot instance was returned, otherwise the number of
            // instances seen.
            _hardware.AddCimData(
               chassis.Manufacturer,
               chassis.Model,
               chassis.SerialNumber,
               chassis.AssetTag,
               _threadSharedData.GetMemorySlotCount(),
               _threadSharedData.GetMemoryModuleList(),
               _threadSharedData.GetPowerSupplyList(),
               _threadSharedData.GetErrorList());

            _threadSharedData.AddMessage("All work has been finished. Exiting thread.");
         }
         finally
         {
            _threadSharedData.DisposeCimSession();
         }
      }

      /// <summary>
      /// Holder for the four chassis strings; an instance created with new and left unfilled has
      /// all fields null and stands for "no chassis data".
      /// </summary>
      class CimChassisData
      {
         public string Manufacturer;

         public string Model;

         public string SerialNumber;

         public string AssetTag;
      }

      /// <summary>
      /// Class that is thread-shared between multiple threads: concurrent notification thread, 
      /// main thread, input thread. Last one is not actually started.
      /// </summary>
      class ThreadSharedData
      {
         #region Non public

         /// <summary>
         /// Guards the lists and the set-once chassis check; the two counters use Interlocked
         /// instead of this lock.
         /// </summary>
         private object _lock = new object();

         #endregion

         #region Public

         /// <summary>
         /// Returns true only for the call whose increment reaches exactly 4; any later call gets
         /// false and cannot repeat the final step.
         /// </summary>
         public bool RegisterAsyncRetrievalCompletion()
         {
            return Interlocked.Increment(ref _asyncRetrievalsCompleteCount) ==
                   TOTAL_ASYNC_RETRIEVALS_COUNT;
         }

         public void AddError(SDK.ErrorHandling.VimException.VimException error)
         {
            lock (_lock)
            {
               _errors.Add(error);
            }
         }

         public IList<SDK.ErrorHandling.VimException.VimException> GetErrorList()
         {
            lock (_lock)
            {
               // AsReadOnly wraps the live list rather than copying it; the final step reads it
               // only after all four retrievals have reported completion.
               return _errors.AsReadOnly();
            }
         }

         public void AddMessage(string message)
         {
            lock (_lock)
            {
               _messages.Add(message);
            }
         }

         public IList<string> GetMessageList()
         {
            lock (_lock)
            {
               return _messages.AsReadOnly();
            }
         }

         /// <summary>
         /// Read without the lock; the field is volatile and written through SetChassisFromNullTo,
         /// which stores a value only while the field is still null.
         /// </summary>
         public CimChassisData GetChassis()
         {
            // Because we have not a global versioning for all user thread this "volatile" read is 
            // not needed.
            return _chassis;
         }

         /// <returns>True if the value is set. False if a value has been set before.</returns>
         public bool SetChassisFromNullTo(CimChassisData chassis)
         {
            // The null check and the store happen under one lock, so when several paths race
            // exactly one chassis is kept and only that caller gets true.
            lock (_lock)
            {
               if (_chassis != null)
               {
                  return false;
               }

               _chassis = chassis;
               return true;
            }
         }

         public void AddMemoryModule(VMHostMemoryModuleInterop module)
         {
            lock (_lock)
            {
               _memoryModules.Add(module);
            }
         }

         public IList<VMHostMemoryModuleInterop> GetMemoryModuleList()
         {
            lock (_lock)
            {
               return _memoryModules.AsReadOnly();
            }
         }

         public void AddPowerSupply(VMHostPowerSupplyInterop powerSupply)
         {
            lock (_lock)
            {
               _powerSupplies.Add(powerSupply);
            }
         }

         public IList<VMHostPowerSupplyInterop> GetPowerSupplyList()
         {
            lock (_lock)
            {
               return _powerSupplies.AsReadOnly();
            }
         }

         /// <summary>
         /// The compare-exchange turns the initial -1 into 0 at most once, so the first slot yields
         /// 1 and later ones count on from there. With no slots the count stays -1.
         /// </summary>
         public void CountOneMemorySlot()
         {
            Interlocked.CompareExchange(ref _memorySlotCount, 0, -1);
            Interlocked.Increment(ref _memorySlotCount);
         }

         public int GetMemorySlotCount()
         {
            return _memorySlotCount;
         }

         private readonly List<SDK.ErrorHandling.VimException.VimException> _errors = new List<SDK.ErrorHandling.VimException.VimException>();

         private readonly List<string> _messages = new List<string>();

         private volatile List<VMHostMemoryModuleInterop> _memoryModules = new List<VMHostMemoryModuleInterop>();

         private volatile List<VMHostPowerSupplyInterop> _powerSupplies = new List<VMHostPowerSupplyInterop>();

         private volatile CimChassisData _chassis;

         /// <summary>
         /// CIM session.
         /// </summary>
         private volatile M.CimSession _cimSession;

         /// <summary>
         /// Memory slots in the chassis.
         /// </summary>
         private volatile int _memorySlotCount = -1;

         /// <summary>
         /// When all operations are completed the last one should do the necessary work.
         /// </summary>
         private int _asyncRetrievalsCompleteCount;

         /// <summary>
         /// Write-only; set when the connect succeeds and cleared again by DisposeCimSession.
         /// </summary>
         public M.CimSession CimSession
         {
            set { _cimSession = value; }
         }

         /// <summary>
         /// Issues the enumeration on the stored session under the lock. The resource URI is a
         /// fixed schema prefix followed by the class name, so each class gets its own URI.
         /// </summary>
         public void EnumerateInstancesAsync(string cimClassName, IObserver<M.CimInstance> observer)
         {
            lock (_lock)
            {
               _cimSession
                  .EnumerateInstancesAsync(
                     CIM_NAMESPACE,
                     cimClassName,
                     new M.Options.CimOperationOptions
                     {
                        ResourceUri = new Uri("http://schema.omc-project.org/wbem/wscim/1/cim-schema/2/" + cimClassName)
                     })
                  .Subscribe(observer);
            }
         }

         /// <summary>
         /// Exchange takes the session and leaves null in one atomic step, so a second call finds
         /// null and disposes nothing.
         /// </summary>
         public void DisposeCimSession()
         {
            var session = Interlocked.Exchange(ref _cimSession, null);
            if (session != null)
               session.Dispose();
         }

         #endregion
      }

      /// <summary>
      /// Forwards the session result to the owning retrieval; OnCompleted does nothing because the
      /// session itself arrives through OnNext.
      /// </summary>
      class CimConnectObserver : IObserver<M.CimSession>
      {
         private readonly VMHostHardwareRetrieval _p;

         public CimConnectObserver(VMHostHardwareRetrieval p)
         {
            _p = p;
         }

         public void OnNext(M.CimSession value)
         {
            _p.OnConnectSucceeded(value);
         }

         public void OnError(Exception error)
         {
            _p.OnConnectFailed(error);
         }

         public void OnCompleted()
         {
         }

      }

      /// <summary>
      /// Relays each chassis instance, the error and the normal end to the owner's chassis
      /// handlers; the error or end handler counts the chassis retrieval as done.
      /// </summary>
      class CimChassisRetrievalObserver : IObserver<M.CimInstance>
      {
         private readonly VMHostHardwareRetrieval _p;

         public CimChassisRetrievalObserver(VMHostHardwareRetrieval p)
         {
            _p = p;
         }

         public void OnNext(M.CimInstance value)
         {
            _p.OnChassisRetrievalSucceeded(value);
         }

         public void OnError(Exception error)
         {
            _p.OnChassisRetrievalFailed(error);
         }

         public void OnCompleted()
         {
            _p.OnChassisRetrievalCompleted();
         }
      }

      /// <summary>
      /// Relays each memory module instance, the error and the normal end to the owner's memory
      /// module handlers.
      /// </summary>
      class CimMemoryModuleRetrievalObserver : IObserver<M.CimInstance>
      {
         private readonly VMHostHardwareRetrieval _p;

         public CimMemoryModuleRetrievalObserver(VMHostHardwareRetrieval p)
         {
            _p = p;
         }

         public void OnNext(M.CimInstance value)
         {
            _p.OnMemoryModuleRetrievalSucceeded(value);
         }

         public void OnError(Exception error)
         {
            _p.OnMemoryModuleRetrievalFailed(error);
         }

         public void OnCompleted()
         {
            _p.OnMemoryModuleRetrievalCompleted();
         }
      }

      /// <summary>
      /// Relays each power supply instance, the error and the normal end to the owner's power
      /// supply handlers.
      /// </summary>
      class CimPowerSupplyRetrievalObserver : IObserver<M.CimInstance>
      {
         private readonly VMHostHardwareRetrieval _p;

         public CimPowerSupplyRetrievalObserver(VMHostHardwareRetrieval p)
         {
            _p = p;
         }

         public void OnNext(M.CimInstance value)
         {
            _p.OnPowerSupplyRetrievalSucceeded(value);
         }

         public void OnError(Exception error)
         {
            _p.OnPowerSupplyRetrievalFailed(error);
         }

         public void OnCompleted()
         {
            _p.OnPowerSupplyRetrievalCompleted();
         }
      }

      /// <summary>
      /// Relays each slot instance, the error and the normal end to the owner's slot count
      /// handlers.
      /// </summary>
      class CimMemorySlotCountRetrievalObserver : IObserver<M.CimInstance>
      {
         private readonly VMHostHardwareRetrieval _p;

         public CimMemorySlotCountRetrievalObserver(VMHostHardwareRetrieval p)
         {
            _p = p;
         }

         public void OnNext(M.CimInstance value)
         {
            _p.OnMemorySlotCountRetrievalSucceeded(value);
         }

         public void OnError(Exception error)
         {
            _p.OnMemorySlotCountRetrievalFailed(error);
         }

         public void OnCompleted()
         {
            _p.OnMemorySlotCountRetrievalCompleted();
         }
      }

      /// <summary>
      /// The result object; it is queried before the chassis enumeration and filled once by the
      /// final step of OnDataRetrievalComplete.
      /// </summary>
      private readonly Host.VMHostHardwareImpl _hardware;

      /// <summary>
      /// Supplies the host view for the ticket, the name used as the session destination, and the
      /// client whose connection id goes into errors.
      /// </summary>
      private readonly VMHostInterop _vmhost;

      /// <summary>
      /// One instance per retrieval, shared by all callbacks for this host; separate hosts never
      /// share it.
      /// </summary>
      private ThreadSharedData _threadSharedData = new ThreadSharedData();

      /// <summary>
      /// Inverted into CertCACheck when the session options are built.
      /// </summary>
      private readonly bool _skipCaCheck;

      /// <summary>
      /// Inverted into CertCNCheck when the session options are built.
      /// </summary>
      private readonly bool _skipCnCheck;

      /// <summary>
      /// Inverted into CertRevocationCheck when the session options are built.
      /// </summary>
      private readonly bool _skipRevocationCheck;
      #endregion
   }
}
