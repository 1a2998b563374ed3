#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using V1Types = EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Retrieves and executes a host profile without applying the host profile.</para>
   /// <para type="description">The Invoke-VMHostProfile cmdlet allows you to retrieve the configurations specified by a host profile and record the user inputs for those configuration settings.
   /// </para>
   /// </summary>
   /// <para type="link" >Set-VMHost</para>
   /// <para type="link" >Get-VMHost</para>
   /// <para type="link" >Get-VMHostProfile</para>
   /// <para type="link" >New-VMHostProfile</para>
   /// <para type="link" >Set-VMHostProfile</para>
   /// <para type="link" >Remove-VMHostProfile</para>
   /// <example>
   /// <para>PS C:\> $hostprofile = Get-VMHostProfile MyProfile</para>
   /// <para>PS C:\> Invoke-VMHostProfile -Profile $hostprofile -Entity (Get-VMHost 'MyCluster')</para>
   /// <para>This example will invoke the host profile 'MyProfile' on the entity 'MyCluster' and record the user inputs in the profile engine.</para>
   /// </example>
   /// <example>
   /// <para>PS C:\> $invokeResult = Get-VMHostProfile -name "MyHostprofile" | Invoke-VMHostProfile -Entity (Get-Entity -Name "MyEntity")</para>
   /// <para>This example retrieves a host profile by name and records the user inputs specified for the host profile for the entity "MyEntity" and saves the result in $invokeResult</para>
   /// </example>
   /// <para type="link" >Invoke-VMHostProfile</para>
   [Cmdlet(VerbsLifecycle.Invoke, "VMHostProfile", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHost), typeof(Hashtable))]
   public class InvokeVMHostProfile : BaseCmdlet
   {
      #region Parameters
      /// <summary>
      /// <para type="description">Specifies the VI inventory entities on which the given host profile should be invoked.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost), typeof(Cluster))]
      [ViParameter(Mandatory = true)]
      public InventoryItem[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the host profile to be invoked.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VMHostProfile), Critical = true)]
      public VMHostProfile Profile
      {
         get { return _profile; }
         // Setting the profile, even to null, marks it as specified; the AssociateOnly check
         // relies on this flag rather than on the value being non-null.
         set
         {
            _profile = value;
            _profileSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies a hash table of required parameters of the profile to be invoked.</para>
      /// </summary>
      [Parameter (ValueFromPipeline = true)]
      public Hashtable Variable
      {
         get { return _variable; }
         set { _variable = value; }
      }

      /// <summary>
      /// <para type="description">Use this only for already applied profiles. It is used to record profile parameters, so that they can be applied in the future.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter AssociateOnly
      {
         get { return _associateOnly; }
         set { _associateOnly = value; }
      }

      /// <summary>
      /// <para type="description">This switch only applies the profile without recording the user inputs.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter ApplyOnly
      {
         get { return _applyOnly; }
         set { _applyOnly = value; }
      }

      /// <summary>
      /// <para type="Description">Indicates that the command returns immediately without waiting for the long-running operation to complete.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// <para type="Description">The vCenter Server systems on which you want to run the cmdlet.
      /// If no values are passed to this parameter, the cmdlet runs on the default servers.
      /// For more information about default servers, see the DefaultServerMode parameter
      /// description in the Set-PowerCLIConfiguration cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(V1Types.VIServer), Critical = true)]
      public V1Types.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Gets a list of the vCenter Server systems on which the user wants to run the cmdlet.
      /// If the Server parameter is not specified then the value of the DefaultVIServer parameter is returned
      /// if it is set. Otherwise, all vCenter Server systems to which the user is connected are returned.
      /// </summary>
      /// <value>
      /// A list of vCenter Server system objects on which the user wants to run this cmdlet.
      /// </value>
      public override List<VIConnection> ConnectionListFromParameter
      {
         // Resolves the target connections from the Server parameter; when it is not set, the base
         // class decides which default servers apply.
         get { return GetConnectionListFromParameter(_server); }
      }

      #endregion

      #region Parameters Data

      private InventoryItem[] _entity;
      private VMHostProfile _profile;
      private Hashtable _variable;
      private bool _associateOnly;
      private bool _applyOnly;
      private bool _runAsync;
      private bool _profileSpecified;
      private V1Types.VIServer[] _server;

      /// <summary>
      /// Gets the RunAsync parameter (defines whether the remote operation is made in synchronous or asynchronous mode)
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Gets the affected V1 object types (used in determining which VISevers & Sessions to work against)
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         // No affected object types are declared; the work items come from the Entity parameter in
         // GetMoListFromCmdletParameter.
         get { return null; }
      }

      /// <summary>
      /// Validates the cmdlet parameters can be called together (outside the context of a specific VIServer). (This code is invoked after constructor but before ProcessRecord).
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // ApplyOnly and AssociateOnly are mutually exclusive, so the pair is rejected before any
         // work is done on a host.
         if (_applyOnly && _associateOnly)
         {
            throw new ParameterBindingException(Strings.Core_ApplyVMHostProfile_TryValidateParameterList_ParamCollision);
         }

         // Associating records parameters against a profile, so AssociateOnly without a bound
         // Profile is a binding error.
         if (!_profileSpecified && _associateOnly)
         {
            throw new ParameterBindingException(Strings.Core_ApplyVMHostProfile_TryValidateParameterList_ProfileNotSet);
         }

         // Check that whatever user passed in -Entity is valid and throw proper error message if not
         Util10Ps.SharedParameterHelper.TryValidateVMHostProfileEntity(_entity);
         
         return true;
      }

      /// <summary>
      /// Gets the collection of V1 MO from cmdlet parameter (used to generate the work items, WorkItem == Per VISession & Per V1MO)
      /// </summary>
      /// <param name="moList">List of V1 Mo(s)</param>
      /// <param name="parameterName">Name of the parameter that is bound</param>
      /// <param name="isServerParameterObnOnly">If only ObnType Server should be chosen.</param>
      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Entity";
         // Every entity becomes one work item, and isServerParameterObnOnly being true limits name
         // resolution to the Server parameter.
         moList = _entity.ConvertToVersion<SdkInterop.VIObjectCoreInterop>().ToArray();
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Performs the actual work.
      /// </summary>
      /// <param name="client">Connected VIClient object</param>
      /// <param name="moList">List of objects to process</param>
      /// <returns>Task results</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();

         string action = Strings.Core_ApplyVMHostProfile_DoWork_ActionCaption;

         foreach (VIObjectInterop entity in moList)
         {
            // Confirmation is asked for each entity, so declining one host skips only that host
            // and the rest are still processed.
            string target = string.Format(Strings.Core_ApplyVMHostProfile_DoWork_ActionMessage, entity.Name);
            if (ShouldProcess(target, target, action))
            {
               TaskInterop task = null;

               // Failures are written as non-terminating errors, so one failing entity does not
               // stop the others; that entity simply adds no task.
               try
               {
                  // This throws when the profile belongs to a different connection than the
                  // entity, and that is caught below like any other failure.
                  VMHostProfileInterop profile = TryValidateVMHostProfileParam(entity);

                  // If the AssociateOnly switch is on then we will take the short route
                  if (_associateOnly)
                  {
                     // Association takes no Variable hashtable and ignores ApplyOnly.
                     task = client.SystemManagementService.AssociateVMHostProfileAsync(entity, profile);
                  }
                  else
                  {
                     // Get the target host; a cluster target is rejected
                     var vmHost = TryGetVMHostParam(entity);
                     // ShouldRunAsync is passed through, so the service decides whether to wait
                     // for the task to finish.
                     task = client.SystemManagementService.ApplyVMHostProfile(vmHost, profile, _variable, _applyOnly, ShouldRunAsync);
                  }
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception e)
               {
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }

               // Task stays null when the operation was declined or an exception was caught, and
               // such entries are left out of the result.
               if (task != null)
               {
                  tasks.Add(task);
               }
            }
         }
         return tasks;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Checks if the profile parameter is valid. Throws the appropriate exception if not.
      /// </summary>
      /// <param name="entity">The VI inventory entity on which the given host profile should be applied.</param>
      private VMHostProfileInterop TryValidateVMHostProfileParam(VIObjectInterop entity)
      {
         // A profile from one server cannot be used on an entity from another; the connection part
         // of the profile Uid has to match the entity's client connection.
         if (_profile != null && _profile.Uid.GetConnectionDn() != entity.GetClient().ConnectionId)
         {
            throw SdkExceptionHelper.CreateClientSideException(
               "Core_ApplyVMHostProfile_TryValidateVMHostProfileParam_InvalidClient",
               VimErrorCategory.InvalidOperation,
               _profile,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null,
               _profile.Name,
               entity.Name);
         }

         // If Profile was never bound, _profile is null here, because the connection check above
         // is skipped when it is null.
         return _profile.ConvertToVersion<VMHostProfileInterop>();
      }

      /// <summary>
      /// Gets the VMHost objectt from the VIInventory entity
      /// </summary>
      /// <param name="entity">Entity from which VMHost object to be returned</param>
      private static VMHostInterop TryGetVMHostParam(VIObjectInterop entity)
      {
         VMHostInterop vmHost = null;

         // A host is returned as it is, while a cluster is rejected with an invalid-argument error
         // for the Entity parameter.
         if (entity is VMHostInterop)
         {
            vmHost = (VMHostInterop) entity;
         }
         else if (entity is ClusterInterop)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_ApplyVMHostProfile_TryGetVMHostParam_InvalidEntityTypeCluster", "Entity", entity.GetType().Name);
         }

         // Any entity that is neither a host nor a cluster yields null here.
         return vmHost;
      }
      #endregion
   }
}
