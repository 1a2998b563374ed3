using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   public abstract class CIBaseCmdlet : BaseCmdlet
   {
      #region DefaultCIServers
      private const string VCD_SERVERS_VAR_NAME = "global:DefaultCIServers";

      /// <summary>
      /// One static manager for the whole process, so every cloud cmdlet reads and writes the same
      /// global DefaultCIServers variable.
      /// </summary>
      private static SessionStateManager _sessionStateManager =
          new SessionStateManager(VCD_SERVERS_VAR_NAME);

      public static SessionStateManager SessionStateManager
      {
         get
         {
            return _sessionStateManager;
         }
      }

      #endregion

      #region Ctor

      public CIBaseCmdlet()
      {
         _obnSelector = new CIObnSelector(this);
      }

      #endregion

      /// <summary>
      /// Used when -Server is not given; with no default servers connected it throws a
      /// not-connected error instead of returning an empty list.
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         var viCloudServerArray = SessionStateManager.GetDefaultCloudSeversFromPSVariable<CIServer>(
            SessionState);

         if (viCloudServerArray == null || viCloudServerArray.Length == 0)
         {
            MessageHelper.ThrowNotConnectedError();
         }

         return CommonUtil.UpcastList<CIServer, VIConnection>((IEnumerable<CIServer>)viCloudServerArray);
      }

      /// <summary>
      /// Sealed so subclasses always get the cloud client for the connection rather than the raw
      /// connection.
      /// </summary>
      protected override sealed List<TaskInterop> DoWork(EvteTo.VimAutomation.Sdk.Types.V1.VIConnection connection,
                                                         List<VIObjectCoreInterop> moList)
      {
         CIClient client = null;
         // A null connection leaves the client null, and the client-based DoWork must then cope
         // with it.
         if (connection != null)
         {
            client = CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(connection.Id);
         }

         List<VIObjectCoreInterop> cloudObjectInteropList = 
            CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(moList);

         return CommonUtil.UpcastList<TaskInterop, TaskInterop>(DoWork(client, cloudObjectInteropList));
      }

      protected abstract List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList);

      /// <summary>
      /// Read by reflection because the Server property is declared on each subclass, not here; a
      /// cmdlet without one, or whose Server is unset, yields null and falls back to the default
      /// connections.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            List<VIConnection> result = null;
            PropertyInfo serverParameter = GetType().GetProperty("Server");
            if (serverParameter != null)
            {
               // If we got parameter "-Server", check if it is not null and if it's type is sub type of VIConnection
               object serverParameterValue = serverParameter.GetValue(this, null);
               if (serverParameterValue != null && IsVIConnectionParameter(serverParameter))
               {
                  // Array and single-value Server parameters are both turned into a list, so
                  // callers always see a list.
                  result = serverParameter.PropertyType.IsArray
                              ? new List<VIConnection>((VIConnection[])serverParameterValue)
                              : new List<VIConnection>(new[] { (VIConnection)serverParameterValue });
               }
            }

            return result;
         }
      }

      protected static bool IsVIConnectionParameter(PropertyInfo parameter)
      {
         // For an array parameter the element type is checked, so CIServer[] counts as a
         // connection parameter just as CIServer does.
         Type parameterType = parameter.PropertyType.IsArray ?
                                 parameter.PropertyType.GetElementType() :
                                 parameter.PropertyType;
         return (typeof(VIConnection).IsAssignableFrom(parameterType));
      }

      /// <summary>
      /// Asserts that <paramref name="objects" /> are all obtained from the same server.
      /// </summary>
      /// <param name="paramNames">The parameter names.</param>
      /// <param name="client">The client.</param>
      /// <param name="objects">The objects.</param>
      /// <exception cref="System.ArgumentException">The objects are not from the same server.</exception>
      protected void AssertSameClient(string[] paramNames,
                                      CIClient client,
                                      params CIObjectInterop[] objects)
      {
         if (!IsSameClient(client, objects))
         {
            throw new ArgumentException(
               string.Format(Resources.Strings.Core_CloudBaseCmdlet_AssertSameClient,
                            string.Join(",", paramNames)));
         }
      }


      /// <summary>
      /// Verifies that all <paramref name="objects" /> are obtained from the same server as <paramref name="client" />.
      /// </summary>
      /// <param name="client">The client.</param>
      /// <param name="objects">The objects.</param>
      /// <returns>
      /// True, if all <paramref name="objects" /> are obtained from the same cloud server as <paramref name="client"/>. 
      /// False otherwise.
      /// </returns>
      protected bool IsSameClient(CIClient client, params CIObjectInterop[] objects)
      {
         // An empty objects array gives true. A null object or client throws
         // NullReferenceException rather than returning false.
         return Array.TrueForAll(objects, cloudObjectInterop => cloudObjectInterop.GetClient().ConnectionId == client.ConnectionId);
      }

      /// <summary>
      /// Progress callback for a cmdlet that waits for its task itself: shows the progress of the
      /// running task and, when it completes, writes the task's result to the pipeline.
      /// </summary>
      protected void ProgressCallback(TaskInterop task, object result, bool completed)
      {
         var record = new ProgressRecord(Math.Abs((task.Uid ?? string.Empty).GetHashCode() % 100000),
            MyInvocation.MyCommand.Name, new[] { task.Description, task.Name, "Task" }.First(text => !string.IsNullOrEmpty(text)));
         if (completed)
         {
            record.RecordType = ProgressRecordType.Completed;
            WriteProgress(record);
            if (result != null)
            {
               WriteObject(result, !(result is string));
            }
         }
         else
         {
            record.PercentComplete = Math.Max(0, Math.Min(100, (int)task.PercentComplete));
            WriteProgress(record);
         }
      }

      protected override bool DisplayObsoleteWarnings
      {
         get
         {
            return SettingsManager.DisplayObsoleteWarnings; 
         }
      }
   }
}
