using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Helpers;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.SoapUtil.Helpers;
using IVimIO = EvteTo.VimAutomation.ViCore.Interop.V1.IO.IVimIO;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using VIObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets host authentication and Active Directory membership.</para>
   /// 
   /// <para type="description">Gets host authentication and Active Directory membership.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHostAuthentication -VMHost "Host"</code>
   ///   <para>This example retrieves the authentication information of host "Host".</para>
   /// </example>
   ///   
   /// <example>
   ///   <code>PS C:\> Get-VMHost -Name "Host" | Get-VMHostAuthentication</code>
   ///   <para>This example retrieves the authentication information of host "Host" which was retrieved through a call to "Get-VMHost</para>.
   /// </example> 
   /// 
   [Cmdlet("Get", "VMHostAuthentication",   
      DefaultParameterSetName = DEFAULT_PARAM_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostAuthentication))]
   public class GetVMHostAuthentication : BaseCmdlet
   {
      #region Private members

      private const string ID_PARAM_SET = "byId";
      private const string DEFAULT_PARAM_SET = "default";
      private string[] _id;
      private VMHost[] _vmHost;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">Specifies the ID of the host authentication.</para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAM_SET)]
      [ViParameter(Mandatory = true)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the host on which the action is to be performed.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAM_SET, 
         Position = 0, 
         ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command is run on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region BaseCmdlet methods

      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<SdkVIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // A null _vmHost yields a null list here, which DoWork reads as "no host given" and then
         // queries every host.
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHost);
         parameterName = "VMHost";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         // With no hosts passed, every host in the inventory is fetched; otherwise the resolved
         // list is only downcast to host interop objects.
         List<VMHostInterop> vmHosts = moList == null ? client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null) 
            : CommonUtil.DowncastList<VIObjectCoreInterop, VMHostInterop>(moList);

         // When _id is null or empty the matcher has nothing to filter by; the match test below
         // then decides whether every result is written.
         var patterns = PsCommonUtil.CreateMatcher(_id);

         foreach (var vmHost in vmHosts)
         {
            try
            {
               // Hosts that are neither connected nor in maintenance throw here, so they are
               // reported as errors rather than queried.
               SharedParameterHelper.VerifyVmHostState(vmHost, new[] { VMHostState.Connected, VMHostState.Maintenance });

               var authInfo = client.SystemManagementService.GetVMHostAuthenticationInfo(vmHost.Uid);

               // Either the Id or the Uid may match a pattern, so both forms of identifier given
               // by the user are accepted.
               if (PsCommonUtil.MatchAny(patterns, authInfo.Id) 
                  || PsCommonUtil.MatchAny(patterns, authInfo.Uid))
               {
                  WriteObject(authInfo);
               }
            }
            catch (VimException vimException)
            {
               MessageHelper.WriteNonTerminatingError(vimException);
            }
            catch (System.Exception genericException)
            {
               // Errors that are not VimExceptions carry no connection of their own, so the
               // client's connection id is passed in to tell which server failed.
               MessageHelper.WriteNonTerminatingError(genericException, client.ConnectionId);
            }
         }

         // Nothing here starts a server task, so the list of tasks to wait on is empty.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Runs after all hosts are processed, so only Id patterns that matched no output are
      /// reported as not found.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // some of the host authentications were not found
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));

         base.EndProcessingErrorHandled();
      }
      #endregion
   }
}
