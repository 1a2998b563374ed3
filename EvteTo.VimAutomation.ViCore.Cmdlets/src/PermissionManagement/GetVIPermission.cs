#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   #region Get-VIPermission

   /// <summary>
   /// <para type="synopsis"> Retrieves the access control rules (or permission rules) on a given managed
   /// object.</para>
   /// <para type="description">The Get-VIPermission cmdlet retrieves all access control rules on given managed
   /// object.</para>
   /// <para type="description">You can filter the retrieved permissions by principal (user or group), by role
   /// ID and by the propagate flag of the permission rule.</para>
   /// </summary>
   /// <para type="link"> Get-VIRole</para>
   /// <para type="link"> Set-VIRole</para>
   /// <para type="link"> New-VIRole</para>
   /// <para type="link"> Remove-VIRole</para>
   /// <para type="link"> Get-VIPrivilege</para>
   /// <para type="link"> Get-AdvancedSetting</para>
   /// <para type="link"> Remove-AdvancedSetting</para>
   /// <para type="link"> New-AdvancedSetting</para>
   /// <para type="link"> Set-AdvancedSetting</para>
   /// <para type="link"> Get-AlarmAction</para>
   /// <para type="link"> New-AlarmAction</para>
   /// <para type="link"> Remove-AlarmAction</para>
   /// <para type="link"> Set-AlarmAction</para>
   /// <para type="link"> Get-VIEvent</para>
   /// <para type="link"> Remove-VIEvent</para>
   /// <para type="link"> Get-AlarmDefinition</para>
   /// <para type="link"> Get-VIPerformanceStatistic</para>
   /// <para type="link"> Get-VIPerformanceStatisticRate</para>
   /// <para type="link"> Get-VIUploadPerfChartSetting</para>
   /// <para type="link"> Set-VIUploadPerfChartSetting</para>
   /// <para type="link"> Get-VIEnvironment</para>
   /// <para type="link"> Get-VIObjectByVIView</para>
   /// <example>
   ///   <para>-------------------------  Example 1  ------------------------</para>
   ///   <code>PS C:\> Get-VIPermission -Entity "MyFolder"</code>
   ///   <para>Retrieves all permission rules defined on the folder, and if the folder's parent is MyDatacenter adds MyDatacenter</para>
   ///   <para>to the pipeline as the managed object, to which the permission belongs to.</para>
   /// </example>
   /// <example>
   ///   <para>-------------------------- Example 2  -----------------------</para>
   ///   <code>PS C:\> Get-VM "MyVM1","MyVM2" | Get-VIPermission</code>
   ///   <para>Returns the permission rules defined on the virtual machines named "MyVM1" and "MyVM2".</para>
   /// </example>
   /// <example>
   ///   <para>-------------------------  Example 3  ------------------------</para>
   ///   <code>PS C:\> Get-Folder "Productions" | Get-VIPermission -Principal (Get-VIAccount -Name "MyUsers")</code>
   ///   <para>Returns the permissions set on the folder named "Productions" that apply to the user or group named "MyUsers".</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VIPermission",
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof (Permission))]
   public class GetVIPermission : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      private VIObject[] _entity;

      /// <summary>
      /// <para type="description">Specifies the managed object to whose permissions you want to render.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Cluster), typeof(Datacenter), typeof(Folder), typeof(VirtualMachine),
         typeof(Template), typeof(Folder), typeof(VApp), typeof(VMHost), typeof(ResourcePool), typeof(Datastore),
         typeof(DistributedSwitch), typeof(DistributedPortGroup), typeof(DatastoreCluster),
         Critical = true)]
      [ValidateNotNullOrEmpty]
      public VIObject[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      private VIAccount[] _principal;

      /// <summary>
      /// <para type="description">If specified the cmdlet retrieves only the permissions of the specified </para>
      /// <para type="description">users and groups. If specified along with the </para>
      /// <para type="description">Role parameter, then the cmdlet retrieves only the </para>
      /// <para type="description">permissions with the specified role and the specified </para>
      /// <para type="description">user or group.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIAccount), Critical = true,
         ContextPrincipalName = "AccountFullName")]
      [ValidateNotNullOrEmpty]
      public VIAccount[] Principal
      {
         get { return _principal; }
         set { _principal = value; }
      }

      /// <summary>
      /// Collects only the principals that were given as plain strings (StringWrapper); resolved
      /// account objects add nothing. Principal refers to this property by name through
      /// ContextPrincipalName.
      /// </summary>
      public String[] AccountFullName
      {
         get
         {
            var accountFullNames = new List<string>();

            if (_principal != null)
            {
               foreach (var account in _principal)
               {
                  if (account is StringWrapper)
                  {
                     string accountFullName = ((StringWrapper) account).String;
                     accountFullNames.Add(accountFullName);
                  }
               }
            }

            return accountFullNames.ToArray();
         }

      }
      
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">
      /// The vCenter Server system(s) on which you want to run the cmdlet. The default
      /// is the value of the global variable $DefaultVIServers. If you are not currently 
      /// connected to any servers, enter one or more server names for this parameter.
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region BaseCmdlet implementation

      /// <summary>
      /// Gets the list of MO types affected by the cmdlet.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Gets the connections indicated by the cmdlet invocation
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// <para type="externalHelp">
      /// Medium level of validation to be performed in the context of the cmdlet. One can set it
      /// by redefining GetMoListFromCmdldetParameter()
      /// </para>
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isScalarCmdlet)
      {
         // isScalarCmdlet is false. When Entity is not bound, _entity is null, and this code
         // passes it through as is.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity);
         parameterName = "Entity";
         isScalarCmdlet = false;
      }

      /// <summary>
      /// <para type="externalHelp">
      /// Not used by the Get-VIPermission cmdlet. The permission rules are retrieved by the
      /// GetVIPermissionWorker instances created by CreateWorker.
      /// </para>
      /// </summary>
      protected override List<CoreInterop.Task.TaskInterop> DoWork(
         CoreInterop.VIAutomation client,
         List<CoreInterop.VIObjectCoreInterop> moList)
      {
         // The work is done by the worker classes created in CreateWorker
         throw new NotSupportedException("The cmdlet logic is implemented in " +
                                         "GetVIPermissionWorker class");
      }

      /// <summary>
      /// Factory method for creating GetVIPermissionWorker workers by the parallel processor.
      /// </summary>
      /// <param name="outputSink">
      /// Thread safe output object where the object returned by the worker should be stored.
      /// </param>
      /// <param name="connectionId">Identifier of the target connection for the worker.</param>
      /// <param name="moList">Subset of all objects the cmdlet is operating on.</param>
      /// <returns>The worker capable of executing the cmdlet tasks.</returns>
      public CmdletWorker CreateWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList)
      {
         // One worker per connection receives that connection's share of entities and the same
         // principal filter, and writes into the shared thread-safe sink.
         return new GetVIPermissionWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CoreInterop.VIObjectCoreInterop>(moList), _principal);
      }

      /// <summary>
      /// Helper method for writing output from the parallel processing tasks.
      /// </summary>
      public void WriteOutput(Object obj)
      {
         // Writes a single object as it is given, without enumerating collections.
         WriteObject(obj);
      }

      #endregion
   }
   #endregion
}
