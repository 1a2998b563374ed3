/*
 * Reads the configuration of an OVF package through a connected vCenter Server and writes it as a
 * PowerShell object. During parameter validation the cmdlet first checks that a connected vCenter
 * is available, then resolves the Ovf path to one provider path. The work for each connection runs
 * in parallel: CreateWorker hands the path to a GetOvfConfigurationWorker, which fetches the
 * configuration and its properties. The worker nests the properties in dictionaries by their
 * dotted paths and writes the result back through the output sink.
 */
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Ovf;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Metadata;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Ovf;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.OVF
{
   [Cmdlet(VerbsCommon.Get, "OvfConfiguration", DefaultParameterSetName = OVF_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(OvfConfiguration))]
   public class GetOvfConfiguration : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      private const string OVF_PARAMETER_SET = "Ovf";

      [Parameter(ParameterSetName = OVF_PARAMETER_SET, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Ovf { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Only the first server that reports a vCenter API and is connected is used, so the
            // list holds at most one connection and is empty when none qualifies.
            return GetDefaultConnection(MoHelper.ConvertToVersion<VIServerInterop>(Server));
         }
      }

      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         var defaultVIServers = SessionStateManager.GetDefaultVISeversFromPSVariable(this.SessionState);
         // Falls back to an empty list so callers can test for emptiness even when there are no
         // default servers.
         return GetDefaultConnection(MoHelper.ConvertToVersion<VIServerInterop>(defaultVIServers)) ?? 
                new List<VIConnection>();
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The connection check runs before the path is resolved, so a missing vCenter is reported
         // even when the path is also wrong.
         ValidateConnectionList();

         ResolveOvfPath();

         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Always throws; the work for each connection is done by the worker returned from
         // CreateWorker.
         throw new NotImplementedException("The cmdlet logic is implemented in GetOvfPropertyConfigurationSpecWorker class");
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      ///   Create a worker instance for a srever connection.
      ///   It's called by the pipeline when the work needs to be done in parallel for mutliple server connections.
      /// </summary>
      /// <param name="outputSink">Thread-safe list to output the resut objects</param>
      /// <param name="connectionId">The Id of the VI server connection for the current request</param>
      /// <param name="moList">The managed objects in the same connection</param>
      /// <returns>A thread worker object for doing task in its own runspace.</returns>
      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The worker gets the current Ovf string, and DowncastList narrows the element type of
         // moList to the ViCore interop type that the worker's constructor takes.
         return new GetOvfConfigurationWorker(
             outputSink,
             connectionId,
             moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(),
             Ovf);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      private List<VIConnection> GetDefaultConnection(List<VIServerInterop> viServers)
      {
         if (viServers == null) return null;

         var defaultViServerList = new List<VIConnection>();

         // Find stops at the first match, and each server checked before that match is asked for
         // its API info.
         var vCenterServer = viServers.Find(
             server =>
                 server.GetClient().ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter &&
                 server.IsConnected);
         if (vCenterServer != null)
         {
            defaultViServerList.Add(vCenterServer);
         }
         return defaultViServerList;
      }

      private void ValidateConnectionList()
      {
         // Raises the vCenter-required error when no connection qualifies and either servers were
         // passed explicitly, or none were passed and the default servers yield no connected
         // vCenter either.
         if (ConnectionListFromParameter.IsEmpty() && (!Server.IsEmpty() || TryGetDefaultConnectionList().IsEmpty()))
         {
            SharedParameterHelper.ThrowVCenterServerConnectionIsRequiredError();
         }
      }

      private void ResolveOvfPath()
      {
         //Resolve the PowerShell path when the -Ovf parameter is specified
         string absolutePath;
         // An absolute PowerShell path leaves Ovf as given; a relative one is resolved against the
         // current location by the provider.
         bool isPSAbsolute = SessionState.Path.IsPSAbsolute(Ovf, out absolutePath);

         if (!isPSAbsolute)
         {
            ProviderInfo providerInfo;
            var resolvedPaths = GetResolvedProviderPathFromPSPath(Ovf, out providerInfo);

            if (resolvedPaths.IsEmpty())
            {
               throw ExceptionHelper.NewInvalidArgument("ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_SourceNotFound",
                                          OVF_PARAMETER_SET, new[] { Ovf });
            }
            // A wildcard that matches several files is rejected, so Ovf ends up as exactly one
            // provider path.
            if (resolvedPaths.Count > 1)
            {
               throw ExceptionHelper.NewInvalidArgument("ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_MultipleSources",
                                          OVF_PARAMETER_SET, new[] { Ovf });
            }
            Ovf = resolvedPaths[0];
         }
      }
   }

   /// <summary>
   ///    The worker class of the cmdlet Get-OvfConfiguration. It does the actual work on the worker thread of in a runspace.
   /// </summary>
   public class GetOvfConfigurationWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string _ovf;

      public GetOvfConfigurationWorker(ThreadSafeList outputSink, string connectionId,
                    List<VIObjectCoreInterop> moList, string ovf)
          : base(outputSink, connectionId, moList)
      {
         _ovf = ovf;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         OvfConfigurationInterop ovfConfiguration = null;
         // With a null or empty path nothing is fetched, and a null configuration is passed on to
         // CreatePSObject.
         if (!string.IsNullOrEmpty(_ovf))
         {
            ovfConfiguration = Client.VappService.GetOvfConfiguration(_ovf);
         }


         WriteOutput(CreatePSObject(ovfConfiguration));
         // The worker writes its output directly and returns no tasks.
         return null;
      }

      #region Private Methods

      private PSObject CreatePSObject(OvfConfigurationInterop ovfConfiguration)
      {
         Dictionary<string, object> propertyTree = new Dictionary<string, object>();
         var properties = Client.VappService.GetOvfProperty(ovfConfiguration);
         foreach (OvfPropertyInterop property in properties)
         {
            AddProperty(propertyTree, property);
         }
         return ObjectCustomizationUtil.CreateCustomPSObject(propertyTree, ovfConfiguration);
      }

      private void AddProperty(Dictionary<string, object> propertyTree, OvfProperty property)
      {
         // Example: the path "Net.IP" stores the property under key IP of a dictionary under key
         // Net, creating Net if it is absent and reusing it if it already exists.
         var fragmentNames = property.GetPropertyPath().Split('.');

         Dictionary<string, object> currentDestination = propertyTree;
         string propertyName;
         for (int i = 0; i < fragmentNames.Length - 1; i++)
         {
            propertyName = fragmentNames[i];
            if (currentDestination.ContainsKey(propertyName))
            {
               if (currentDestination[propertyName] is Dictionary<string, object>)
               {
                  currentDestination = (Dictionary<string, object>)currentDestination[propertyName];
                  continue;
               }
               // When the fragment already names a property rather than a dictionary, a new
               // dictionary goes under a suffixed key: after a property at "A", the path "A.B" is
               // stored as B inside a dictionary at A_1.
               propertyName = GetAvailablePropertyName(currentDestination, propertyName);
            }
            currentDestination[propertyName] = new Dictionary<string, object>();
            currentDestination = (Dictionary<string, object>)currentDestination[propertyName];
         }
         // A leaf whose name is taken is stored under a suffixed name, so the path "Net.IP" given
         // twice yields IP and IP_1.
         propertyName = GetAvailablePropertyName(currentDestination, fragmentNames[fragmentNames.Length - 1]);
         currentDestination[propertyName] = property;
      }

      private static string GetAvailablePropertyName(Dictionary<string, object> properties, string propertyName)
      {
         if (properties.ContainsKey(propertyName))
         {
            for (int i = 1; ; i++)
            {
               // Suffixes build on the previous attempt, not on the original name: with X and X_1
               // taken the result is X_1_2, and with X_1_2 taken too it is X_1_2_3.
               propertyName = string.Format("{0}_{1}", propertyName, i);
               if (!properties.ContainsKey(propertyName))
               {
                  break;
               }
            }
         }
         return propertyName;
      }

      #endregion Private Methods
   }
}
