using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using SdkBaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.BaseCmdlet;
using SdkTaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Base of the cmdlets that work on vCenter Server and ESX connections. The work of each
   /// connection gets the connection's client (<see cref="VIAutomation"/>) and the ViCore
   /// objects; without -Server the cmdlets work on the default servers of the session
   /// ($global:DefaultVIServer or $global:DefaultVIServers, by the DefaultVIServerMode setting).
   /// </summary>
   public abstract class BaseCmdlet : SdkBaseCmdlet
   {
      protected ParameterHelper _parameterHelper;

      /// <summary>
      /// Fills the context parameters (provider location, ESX host) the user did not give.
      /// </summary>
      protected ParameterBinder _parameterBinder;

      protected BaseCmdlet()
      {
         _parameterHelper = new ParameterHelper(this);
         _parameterBinder = new ParameterBinder(_parameterHelper) { Cmdlet = this };
      }

      /// <summary>
      /// The session's default servers: all of them, or only the first when multiple server
      /// connections are off.
      /// </summary>
      private VIServerInterop[] DefaultServers
      {
         get
         {
            return SettingsManager.AllowMultipleServerConnections
               ? SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState)
               : SessionStateManager.GetDefaultVISeverFromPSVariableAsArray(SessionState);
         }
      }

      /// <summary>
      /// For a cmdlet that processes its records itself: saves the parameters (restored with
      /// _parameterBackupHelper.RestoreParameters after the record) and fills the context
      /// parameters from the default servers.
      /// </summary>
      protected void BindParameters()
      {
         _parameterBackupHelper.SaveParameters();
         _parameterBinder.BindContextParameters(DefaultServers);
      }

      /// <summary>
      /// Fills the context parameters before the record is processed.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         if (_parameterBinder != null)
         {
            _parameterBinder.BindContextParameters(DefaultServers);
         }
         base.ProcessRecordErrorHandled();
      }

      /// <summary>
      /// Warns that the cmdlet or one of its parameters is obsolete; with warnOnce, once per
      /// session.
      /// </summary>
      protected new void RegisterObsoleteWarning(string message, bool warnOnce = false)
      {
         base.RegisterObsoleteWarning(message, warnOnce);
      }

      /// <summary>
      /// The work on one server's client and its objects; returns the tasks it started.
      /// </summary>
      protected virtual List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         return null;
      }

      protected override List<SdkTaskInterop> DoWork(VIConnection connection, List<SdkVIObjectCoreInterop> moList)
      {
         var client = GetClient(connection);
         // The work reads the server's objects anew, not as earlier cmdlets or its own changes found them.
         client?.MoCacheService.ClearCache();
         var tasks = DoWork(client, ToViCoreList(moList));
         // The objects the cmdlet changes are read again from the server from now on.
         if (client != null && AffectedObjectTypes != null)
         {
            client.MoCacheService.InvalidateCacheByType(AffectedObjectTypes);
         }
         return tasks == null ? null : tasks.Cast<SdkTaskInterop>().ToList();
      }

      /// <summary>
      /// The clients of the session's default servers; empty when there are none.
      /// </summary>
      protected VIAutomation[] DefaultClientList
      {
         get
         {
            var servers = DefaultServers;
            return servers == null ? new VIAutomation[0] : servers.Select(server => server.GetClient()).ToArray();
         }
      }

      /// <summary>
      /// The default servers of the session; with none, the not-connected error ends the
      /// operation.
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         var servers = DefaultServers;

         if (servers == null || servers.Length == 0)
         {
            MessageHelper.ThrowNotConnectedError();
         }
         return servers.Cast<VIConnection>().ToList();
      }

      /// <summary>
      /// Writes the object with the extension properties its type has (New-VIProperty).
      /// </summary>
      public new void WriteObject(object sendToPipeline)
      {
         base.WriteObject(WrapExtended(sendToPipeline));
      }

      public new void WriteObject(object sendToPipeline, bool enumerateCollection)
      {
         if (enumerateCollection && sendToPipeline is IEnumerable && !(sendToPipeline is string))
         {
            foreach (var item in (IEnumerable)sendToPipeline)
            {
               base.WriteObject(WrapExtended(item));
            }
            return;
         }
         base.WriteObject(WrapExtended(sendToPipeline), enumerateCollection);
      }

      private static object WrapExtended(object obj)
      {
         if (obj == null || obj is PSObject || !CustomizationMetadataRepository.IsTypeExtended(obj.GetType()))
            return obj;
         return CustomizationMetadataRepository.WrapObject(obj);
      }

      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }

      /// <summary>
      /// The client of a server connection; null for no connection.
      /// </summary>
      public static VIAutomation GetClient(VIConnection connection)
      {
         var server = connection as VIObjectCoreInterop;
         return server == null ? null : server.GetClient();
      }

      internal static List<VIObjectCoreInterop> ToViCoreList(IEnumerable<SdkVIObjectCoreInterop> moList)
      {
         return moList == null ? null : moList.Cast<VIObjectCoreInterop>().ToList();
      }
   }
}
