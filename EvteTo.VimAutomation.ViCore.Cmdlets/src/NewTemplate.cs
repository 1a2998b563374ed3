using System;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10.Commands;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using ViError = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Marks the specified virtual machine as a template, or create a template registration based on a supplied VMTX file path.</para>
   /// <para type="description">The New-Template cmdlet marks the specified virtual machine as a template. In case of the TemplateFilePath parameter being used, 
   ///    the cmdlet will create a template out of renameable, vmtx file.</para>
   /// </summary>
   /// <example>
   /// <para>-------------------------- Example 1 --------------------------</para>
   /// <code>PS LAB&gt; get-vm vm1 | new-template -name tplMy -datastore SAN1-disk001 -diskstorageformat Thick </code>
   /// 
   /// <para>Creates a template based on the vm1 virtual machine:</para>
   /// <para>- Sets the template name to tplMy.</para> 
   /// <para>- Sets the datastore where the template will be saved to SAN1-disk001.</para> 
   /// <para>- Sets the disk storage format to "thick".</para> 
   /// </example>
   /// 
   /// <example>
	/// <para>-------------------------- Example 2 --------------------------</para>
	/// <code>PS LAB&gt; get-template tpl1 | select persistentid</code>
	/// 
	/// <para>Retrieves the persistent identifier of a template.</para>
	/// </example>
	/// 
	/// <example>
	/// <para>-------------------------- Example 3 --------------------------</para>
	/// <code>PS LAB&gt; New-Template -Name "Template_1" -TemplateFilePath "/home/CIS-Templates/my_template.vmtx"</code>
	/// 
	/// <para>Creates a template out of a .vmtx file path.</para>
	/// </example>
	///
   /// <para type="link">(Get-Help Remove-VM)</para>
	/// <para type="link">(Get-Help Get-VM)</para>
   [Cmdlet(VerbsCommon.New, "Template",
      SupportsShouldProcess = true,
      DefaultParameterSetName = DEFAULT_PARAMETER_SET,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(Template))]
   public class NewTemplate : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants

      private const string DEFAULT_PARAMETER_SET = "Default";
      private const string CLONE_PARAMETER_SET = "clone";
      private const string REGISTER_PARAMETER_SET = "register";

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">The virtual machine that should be marked as a template.</para>
      /// </summary>
      [Parameter(
         ParameterSetName = DEFAULT_PARAMETER_SET,
         Mandatory = true,
         Position = 1,
         ValueFromPipeline = true)]
      [ViParameter(ParameterSetName = DEFAULT_PARAMETER_SET, Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// <para type="description">Name of the template.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Mandatory = true, Position = 0)]
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET, Mandatory = false, Position = 0)]
      [Parameter(ParameterSetName = REGISTER_PARAMETER_SET, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Vi container to move the template to.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 2, ValueFromPipeline = true)]
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET)]
      [Parameter(ParameterSetName = REGISTER_PARAMETER_SET)]
      [ProviderContext(SearchUp = true)]
      [ViParameter(ParameterSetName = DEFAULT_PARAMETER_SET, Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datacenter), typeof(Folder), typeof(VMHost), Critical = true)]
      public VIContainer Location
      {
         get { return _location; }
         set { _location = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Target host for the template. This argument is required for regular templates;
      /// it is optional for for templates that have DRS enabled.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET)]
      [Parameter(ParameterSetName = REGISTER_PARAMETER_SET, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(ParameterSetName = REGISTER_PARAMETER_SET, Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost VMHost
      {
         get { return _host; }
         set { _host = value; }
      }

      /// <summary>
      /// <para type="description">Target Datastore where the template files should be placed.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Datastore), typeof(DatastoreCluster), Critical = true)]
      public StorageResource Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      /// <summary>
      /// <para type="description">Target disk storage format for the template files.</para>
      /// </summary>
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET)]
      [Alias("StorageFormat")]
      public VirtualDiskStorageFormat DiskStorageFormat
      {
         get { return _diskStorageFormat; }
         set
         {
            // Records that the caller set the format, even when the value equals the enum default.
            // The clone branch relies on this flag to decide between passing the value and passing
            // null.
            _diskStorageFormatSpecified = true;
            _diskStorageFormat = value;
         }
      }

      /// <summary>
      /// <para type="description">The template to be cloned.</para>
      /// </summary>
      [Parameter(ParameterSetName = CLONE_PARAMETER_SET, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Template))]
      [ViParameter(ParameterSetName = CLONE_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNull]
      public Template Template
      {
         get { return _template; }
         set { _template = value; }
      }

      /// <summary>
      /// <para type="description">The path to the VMTX file to create a template out of.</para>
      /// </summary>
      [Parameter(ParameterSetName = REGISTER_PARAMETER_SET, Mandatory = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      public String TemplateFilePath
      {
         get { return _templateFilePath; }
         set { _templateFilePath = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server system or ESX host on which you want to run the cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Resolves the target connections from -Server. The base class uses this list when Server is
      /// given.
      /// </summary>
      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// <para type="description">Determine if the task should be run asynchroniously</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         [DebuggerHidden]
         get { return _runAsync; }
         [DebuggerHidden]
         set { _runAsync = value; }
      }

      /// <summary>
      /// Reports the -RunAsync switch to the base class, and each DoWork branch forwards the same
      /// value to the service call.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      #endregion

      #region Members

      /// <summary>
      /// The VM, location and host fields start as default-value placeholders rather than null.
      /// Code that checks these fields for null never sees a missing argument as null unless null
      /// is assigned to them.
      /// </summary>
      private VirtualMachine _vm = DefaultVmValue.Instance;
      private string _name;
      private VIContainer _location = DefaultContainerValue.Instance;
      private VMHost _host = DefaultVmHostValue.Instance;
      private StorageResource _datastore;
      private Template _template;
      private VirtualDiskStorageFormat _diskStorageFormat;
      private bool _diskStorageFormatSpecified = false;
      private string _templateFilePath;
      private VIServer[] _server;
      private bool _runAsync;

      #endregion

      #region Constructors

      public NewTemplate()
      {
         // The operation name is loaded once per cmdlet instance and used when formatting the
         // ShouldProcess activity text.
         _opName = ResourceHelper.ResourceService.GetString("Core_NewTemplate_OperationName");
      }

      #endregion

      #region Validate objects

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         string psn = ParameterSetName;

         // Clone and register treat Location as optional, so an assertion is made only on a
         // supplied container. The default set instead tries to validate its container every time.
         if (
             psn == CLONE_PARAMETER_SET ||
             psn == REGISTER_PARAMETER_SET
            )
         {
            // In the clone and register sets Location is optional and may be null, so the parent
            // container is asserted only when one is given. The default set always runs the "try"
            // validation on whatever location it holds. A location or host not given still holds
            // its "not given" placeholder, which means null here.
            if (ParameterBinder.IsDefaultValue(_location)) _location = null;
            if (ParameterBinder.IsDefaultValue(_host)) _host = null;
            if (_location != null)
            {
               SharedParameterHelper.AssertTemplateParentContainer(MoHelper.ConvertToVersion<VIContainerInterop>(_location));
            }
         }
         else
         {
            SharedParameterHelper.TryValidateTemplateParentContainer(MoHelper.ConvertToVersion<VIContainerInterop>(_location));
         }
         // Checks the name length in every parameter set. In the clone set Name may be null when
         // the template keeps its source name.
         SharedParameterHelper.TryValidateInventoryItemNameLength(_name);

         return true;
      }

      protected override void
         GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         switch (ParameterSetName)
         {
            case CLONE_PARAMETER_SET:
               // Each parameter set supplies exactly one object: the template to clone, the target
               // host to register on, or the VM to convert. The DoWork branches read moList[0] and
               // cast it to the matching interop type, so the set chosen here must match the
               // switch in DoWork.
               moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_template) };
               parameterName = "Template";
               break;
            case REGISTER_PARAMETER_SET:
               moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_host) };
               parameterName = "VMHost";
               break;
            default:
               moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_vm) };
               parameterName = "VM";
               break;
         }
         // Tells the base class that the Server parameter only resolves object names. The managed
         // objects in moList come from the parameter named above, one object per parameter set.
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         [DebuggerStepThrough]
         get
         {
            // Results are reported as templates whatever the parameter set, matching the
            // OutputType declared on the class.
            return new Type[] { typeof(Template) };
         }
      }

      #endregion

      #region ShouldProcess methods

      /// <summary>
      /// Sends the work to the handler for the active parameter set. Each handler returns an empty
      /// list when ShouldProcess declines, or otherwise a list holding the single task it started.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         switch (ParameterSetName)
         {
            case CLONE_PARAMETER_SET:
               return DoWorkCloneParamSet(client, moList);
            case REGISTER_PARAMETER_SET:
               return DoWorkRegisterParamSet(client, moList);
            default:
               return DoWorkDefaultParamSet(client, moList);
         }
      }

      private List<TaskInterop> DoWorkRegisterParamSet(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         VIContainerInterop location = MoHelper.ConvertToVersion<VIContainerInterop>(_location);
         AssertParametersClientMatch(client, location);

         // The register set puts the VMHost into moList, so element 0 is a host interop here. The
         // cast fails if the sets in GetMoListFromCmdletParameter and DoWork stop matching.
         var vmDestinationInterop = (VMHostInterop)moList[0];

         var message = Strings.ViCore_NewTemplate_DoWork_Register_ActionCaption;
         var activity = string.Format(
            Strings.ViCore_NewTemplate_DoWork_Register_ActionMessage,
            TemplateFilePath);

         var resultList = new List<TaskInterop>();
         // With -WhatIf, or when the user declines confirmation, nothing is registered and an
         // empty task list is returned.
         if (ShouldProcess(activity, activity, message))
         {
            // ShouldRunAsync is passed through, so with -RunAsync the returned task may still be
            // running when the cmdlet finishes.
            resultList.Add(client.VmService.RegisterTemplate(TemplateFilePath, Name, location, vmDestinationInterop, ShouldRunAsync));
         }
         return resultList;
      }

      private List<TaskInterop> DoWorkDefaultParamSet(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         VIContainerInterop location = MoHelper.ConvertToVersion<VIContainerInterop>(_location);
         StorageResourceInterop datastore = MoHelper.ConvertToVersion<StorageResourceInterop>(_datastore);
         AssertParametersClientMatch(client, location);
         string message = ResourceHelper.ResourceService.GetString("Core_NewTemplate_DoWork_ActionMessage");
         string message_prefix = ResourceHelper.ResourceService
            .GetString("Core_NewTemplate_DoWork_ActionCaption");
         // The activity text names the source VM. It uses the VM property rather than moList[0]
         // only for the display name.
         string activity = string.Format(message, _opName, VM.Name);

         var resultList = new List<TaskInterop>();
         if (ShouldProcess(activity, activity, message_prefix))
         {
            resultList.Add(client.VmService.NewTemplate((VirtualMachineInterop)moList[0], Name, location, datastore, ShouldRunAsync));
         }
         return resultList;
      }

      private List<TaskInterop> DoWorkCloneParamSet(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var location = MoHelper.ConvertToVersion<VIContainerInterop>(_location);
         var template = (TemplateInterop)moList[0];
         var datastore = MoHelper.ConvertToVersion<StorageResourceInterop>(_datastore);
         var newTemplateHost = MoHelper.ConvertToVersion<VMHostInterop>(_host);
         // Null means the caller never set -DiskStorageFormat, so the clone passes no format
         // rather than the enum's default value. The flag set in the setter is what tells an
         // explicit choice apart from an untouched field.
         VirtualDiskStorageFormat? diskStorageFormat =
             (_diskStorageFormatSpecified) ? (VirtualDiskStorageFormat?)DiskStorageFormat : null;
         // Every interop object that is given must belong to the same connection as the client
         // that runs the task. Null values, such as an omitted datastore or location, are skipped
         // by the check.
         AssertParametersClientMatch(client, location, datastore, newTemplateHost);
         string message = ResourceHelper.ResourceService.GetString("Core_NewTemplate_DoWork_Clone_ActionMessage");
         string prefixMessage = ResourceHelper.ResourceService
             .GetString("Core_NewTemplate_DoWork_Clone_ActionCaption");
         string activity = string.Format(message, _opName, Template.Name);
         List<TaskInterop> resultList = new List<TaskInterop>();
         if (ShouldProcess(activity, activity, prefixMessage))
         {
            resultList.Add(client.VmService.CloneTemplate(
               Name ?? template.Name,
               null,
               newTemplateHost,
               location,
               datastore,
               diskStorageFormat,
               ShouldRunAsync,
               template
               ));
         }
         return resultList;
      }

      /// <summary>
      /// Throws a distributed terminating error on the first non-null object whose client differs
      /// from the executing client. Objects from different servers therefore cannot be mixed in one
      /// operation.
      /// </summary>
      private void
         AssertParametersClientMatch(VIAutomation client, params VIObjectCoreInterop[] objects)
      {
         foreach (var item in objects)
         {
            // Null items are allowed so that optional parameters left unset can be passed straight
            // through.
            if (item != null && !item.GetClient().Equals(client))
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
                  ExceptionHelper.CreateClientSideException(
                     "Core_NewTemplate_DoWork_Clone_Client_Mismatch",
                     ErrorCategory.InvalidOperation,
                     null,
                     null,
                     typeof(ViError),
                     ResourceHelper.ResourceService,
                     client.ConnectionId));
            }
         }
      }

   }

   #endregion
}
