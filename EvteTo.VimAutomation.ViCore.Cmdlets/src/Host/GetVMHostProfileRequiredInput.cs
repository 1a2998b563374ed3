/*
 * Resolves the input a host profile needs before it can be applied to a host, and writes those
 * input records to the pipeline. The single VMHost parameter becomes the managed-object list that
 * the base cmdlet passes to DoWork, while Server chooses the connections. DoWork first checks that
 * any given profile belongs to the same connection as the client. It then asks the system
 * management service for each host's input, passing the Variable table and the Inapplicable switch
 * through unchanged.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Security.Authentication;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10.InteropWrappers;
   using EvteTo.VimAutomation.ViCore.Impl.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using VIObjectCoreInterop_v41 = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

   [Cmdlet(VerbsCommon.Get, "VMHostProfileRequiredInput", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostProfileInput))]
   public class GetVMHostProfileRequiredInput : BaseCmdlet
   {
      #region Backing fields

      /// <summary>
      /// Holds one host, not an array; GetMoListFromCmdletParameter wraps it into a one-element
      /// list.
      /// </summary>
      private VMHost _vmHost;
      private VMHostProfile _profile;
      /// <summary>
      /// Passed unchanged to the service call, and stays null when Variable is not bound.
      /// </summary>
      private Hashtable _variable;
      /// <summary>
      /// Backs the Inapplicable switch and stays false unless the switch is given.
      /// </summary>
      private bool _inapplicable;
      /// <summary>
      /// Stays null when Server is not bound; ConnectionListFromParameter passes it on unchanged.
      /// </summary>
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// The host the profile will be applied. 
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public VMHost VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// The variables for to be used on customization point. 
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public Hashtable Variable
      {
         get { return _variable; }
         set { _variable = value; }
      }

      /// <summary>
      /// The profile for to be evaluated. 
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VMHostProfile), Critical = true)]
      [ValidateNotNullOrEmpty]
      public VMHostProfile Profile
      {
         get { return _profile; }
         set { _profile = value; }
      }

      /// <summary>
      /// Limits the output only to inapplicable requirements in the profile. 
      /// </summary>
      [Parameter]
      public SwitchParameter Inapplicable
      {
         get { return _inapplicable; }
         set { _inapplicable = value; }
      }

      /// <summary>
      /// Specifies vCenter Server systems on which you want to run the cmdlet. If no value is passed to this
      /// parameter, the command runs on the default servers. For more information about default servers,
      /// see the description of Connect-VIServer.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region Base cmdlet overriden methods

      /// <summary>
      /// Connections come only from the Server parameter, resolved by the base helper.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      #region Internal

      // This cmdlet doesn't affect a specific set of objects, 
      // therefore BeforeWorkingData and AfterWorkingData will not be called.
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         // The core interop form of the single host is what the base cmdlet works with.
         moList = new VIObjectCoreInterop[]
         {
            _vmHost.ConvertToVersion<VIObjectCoreInterop>()
         };

         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client, List<VIObjectCoreInterop_v41> moList)
      {
         // Validated once, before the loop, so a profile from another connection fails the call
         // before any host is queried.
         VMHostProfileInterop profile = TryValidateVMHostProfileParam(client);
         foreach (VMHostInterop vmHost in moList)
         {
            // For example, with two hosts in moList the service is called twice with the same
            // profile, variables and switch, and each result array is written in turn.
            VMHostProfileInput[] results = client.SystemManagementService.GetVMHostProfileInput(vmHost, profile, _variable, _inapplicable);
            // Passing true enumerates the array, so each VMHostProfileInput reaches the pipeline
            // as a separate object.
            WriteObject(results, true);
         }

         // The results are written directly, so no task list is handed back.
         return null;
      }

      private VMHostProfileInterop TryValidateVMHostProfileParam(VIAutomation client)
      {
         // A profile whose Uid names a different connection than client.ConnectionId cannot be
         // evaluated through this client, so it raises a client-side error that names the profile.
         if (_profile != null && _profile.Uid.GetConnectionDn() != client.ConnectionId)
         {
            throw ExceptionHelper.CreateClientSideException("Core_GetVMHostProfileInput_TryValidateVMHostProfileParam_InvalidClient", 
               VimException.ErrorCategory.ClientSideError, _profile, resourceSet: ResourceHelper.ResourceService,
               insertArgs: new[] { _profile.Name });
         }
         else
         {
            // Otherwise the profile is converted to the interop type that the service call takes.
            return _profile.ConvertToVersion<VMHostProfileInterop>();
         }
      }

      #endregion

      #endregion
   }
}
