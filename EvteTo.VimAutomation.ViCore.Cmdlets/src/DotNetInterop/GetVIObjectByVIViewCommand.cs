using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10.Storage;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using UserSession = EvteTo.Vim.UserSession;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Storage.Impl;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{
   /// <summary>
   /// Get one or more objects from PowerCLI inventory.
   /// </summary>
   /// <para type="description">
   /// Returns objects from PowerCLI inventory. The objects are identified
   /// by UIDs that are either specified directly or generated from
   /// UID-alike string or ManagedObjectReference-s
   /// </para>
   /// <example>
   ///    <code>Get-VIObjectByVIView -MORef $mref, $vioid</code>
   ///    <para>Returns list of objects in PowerCLI inventory identified by $mref or $vioid.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VIObjectByVIView", DefaultParameterSetName = GET_BY_VIVIEW_PARAM_SET)]
   [OutputType(typeof(VIObject))]
   public class GetVIObjectByVIViewCommand : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region constants
      /// <summary>
      /// Cmdlet that turns raw views or managed object references back into inventory objects,
      /// connecting to the view's server when no matching connection exists.
      /// </summary>
      private const string SESSION_COOKIE_NAME = "evteto_soap_session";
      /// <summary>
      /// Name of the parameter set getting objects by ManagedObject references
      /// </summary>
      private const string GET_BY_MOREF_PARAM_SET = "GetByMoRef";

      /// <summary>
      /// Name of the parameter set getting objects by a view
      /// </summary>
      private const string GET_BY_VIVIEW_PARAM_SET = "GetByVIVIew";

      #endregion

      #region Parameters


      /// <summary>
      /// Specifies the managed object references of the objects to return
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ParameterSetName = GET_BY_MOREF_PARAM_SET)]
      [ValidateNotNullOrEmpty]
      [MoRefTransformation]
      public ManagedObjectReference[] MORef { get; set; }

      /// <summary>
      /// Specifies the views for which to return the .NET objects
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ParameterSetName = GET_BY_VIVIEW_PARAM_SET)]
      [ValidateNotNullOrEmpty]
      public ViewBase[] VIView { get; set; }

      [Parameter(ParameterSetName = GET_BY_MOREF_PARAM_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region ParallelConnectionCmdlet implementation


      /// <summary>
      /// Types of objects that may be affected by this cmdlet
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// List of all connections the cmdlet needs to connect to.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Obtains a list of the objects adapted to the version required for the cmdlet from the byPipeParameter
      /// </summary>
      /// <param name="moList">list of MoIds or VIObjects</param>
      /// <param name="parameterName">out - the name of the parameter from which the list came</param>
      /// <param name="isServerParameterObnOnly">out - whether the server parameter objectness is IsObn for the cmdlet</param>
      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var list = new List<VIObjectCoreInterop>();

         parameterName = "";
         // Each view becomes a UID under its client's connection id, e.g. MoRef type
         // "VirtualMachine" and value "vm-1" give id "VirtualMachine-vm-1".
         if (VIView != null)
         {
            parameterName = "VIView";
            // Caches the connection id per VimClient so the session lookup runs once per client,
            // not once per view.
            var viewConnectionIdList = new Dictionary<VimClient, string>();
            // Convert the parameter to UIDs.
            foreach (var viBaseObject in VIView)
            {
               try
               {
                  var client = GetClientByVIView(viBaseObject, viewConnectionIdList);
                  if (client != null)
                  {
                     var id = viBaseObject.MoRef.Type + "-" + viBaseObject.MoRef.Value;
                     var uid = DistinguishedName.AppendRdn(client.ConnectionId, DistinguishedName.VI_OBJECT_CONTAINER,
                        id);
                     list.Add(new DispatchableUidWrapper(uid));
                  }
               }
               catch (VimException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         // An empty list is passed on as null rather than as an empty array.
         moList = list.Count == 0 ? null : list.ToArray();
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Do the actual work of the cmdlet
      /// </summary>
      /// <param name="client">client to use with this cmdlet</param>
      /// <param name="moList">list of MoIds or VIObjects</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The parallel executor runs the worker from CreateWorker instead, so this override must
         // never be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVIObjectByVIViewCommandWorker class");
      }

      /// <summary>
      /// Returns null when no session, and so no connection id, could be found for the view's
      /// server.
      /// </summary>
      private VIAutomation GetClientByVIView(ViewBase view, IDictionary<VimClient, string> viewConnectionIdList)
      {
         VIAutomation client = null;
         string connectionId = null;
         var u = new Uri(view.Client.ServiceUrl);
         if (viewConnectionIdList.ContainsKey(view.Client))
         {
            connectionId = viewConnectionIdList[view.Client];
         }
         // Try to find the client for the ViBaseObject
         else
         {
            var session = GetUserSessionByVIView(view);
            if (session != null)
            {
               // Connections are matched by host, port and the session's user name.
               connectionId = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(u.Host, u.Port, session.UserName);
               viewConnectionIdList.Add(view.Client, connectionId);
            }
         }
         
         // Create VIServer if no one exists
         if (!string.IsNullOrEmpty(connectionId)) 
         {
            client = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connectionId);
            if (client == null)
            {
               // No open connection was found, so a new one is made by reusing the view's own
               // session secret.
               client = CreateClientFromView(view, u);
            }
         }

         return client;
      }

      private VIAutomation CreateClientFromView(ViewBase view, Uri serverUri)
      {
         var securitySession = view.Client.SessionSecret;
         if (string.IsNullOrEmpty(securitySession))
         {
            // Without a session secret there is nothing to reconnect with, so this fails rather
            // than prompting for credentials.
            throw ExceptionHelper.CreateClientSideException("Core_GetViObjectByViView_GetSoapSessionKey_NoSession",
               ErrorCategory.NotEnoughInformation, null, null, typeof(ViError), ResourceHelper.ResourceService, null,
               view.MoRef.ToString());
         }

         var viServerI = ViCoreServiceFactory.ViCoreService.ClientManager.ConnectViServer(serverUri.Scheme,
            serverUri.Host, serverUri.Port, securitySession, null, null);

         // The new server is added to the session's default server variables, so later commands in
         // the session see it.
         SessionStateManager.AddServerToDefaultVIServersPSVariables(CommonUtil.CreateSingleElementList(viServerI), SessionState, Host);

         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(viServerI.Id);
      }

      private UserSession GetUserSessionByVIView(ViewBase view)
      {
         // Only CurrentSession is fetched, to keep the request small.
         var sessionManager = (SessionManager)view.Client.GetView(view.Client.ServiceContent.SessionManager,
            new string[] {"CurrentSession"});

         if (sessionManager.CurrentSession == null)
         {
            throw ExceptionHelper.CreateClientSideException("Core_GetViObjectByViView_GetMoListFromCmdletParameter_NoSession",
               ErrorCategory.NotEnoughInformation, null, null, typeof(ViError), ResourceHelper.ResourceService, null, view.MoRef.ToString());
         }

         return sessionManager.CurrentSession;
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         // The MORef array is passed straight to the worker; it is used only when no views were
         // converted.
         return new GetVIObjectByVIViewCommandWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), MORef);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }
}
