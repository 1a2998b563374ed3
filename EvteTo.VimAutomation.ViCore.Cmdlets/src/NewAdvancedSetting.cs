/*
 * Creates a named advanced setting with a given value on one entity: a cluster, server, datastore
 * cluster, host or virtual machine. GetMoListFromCmdletParameter wraps the single Entity in a
 * one-element list, and DoWork takes it back with Single. DoWork then checks the entity type and
 * whether Type is present, asks for confirmation, calls the system management service and writes
 * the new setting. No task objects are produced, and a VimException from the service becomes a
 * non-terminating error.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

   using StringValueTable = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   [Cmdlet(VerbsCommon.New, "AdvancedSetting", ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true), OutputType(typeof(AdvancedSetting))]
   public class NewAdvancedSetting : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private string _name;
      private object _value;
      private VIObject _entity;
      /// <summary>
      /// Nullable so that an omitted -Type can be told apart from the enum's default; the raw
      /// field, which may be null, is what validation tests and what the service receives.
      /// </summary>
      private AdvancedSettingType? _type;
      private bool _force;
      private VIServer[] _server;

      public NewAdvancedSetting()
      {
         this._parameterBackupHelper.SetPropertySkipList("Type");
      }

      #region Parameters

      [Parameter(Mandatory = true, Position = 0), ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// The value may arrive wrapped in a PSObject, which DoWork unwraps before the call.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true), ValidateNotNull]
      public object Value
      {
         get { return _value; }
         set { _value = value; }
      }

      /// <summary>
      /// A single VIObject rather than an array, so the list built from it always has exactly one
      /// element.
      /// </summary>
      [Parameter(Position = 2, ValueFromPipeline = true)]
      [ObnArgumentTransformation(
        typeof(Cluster),
        typeof(VIServer),
        typeof(DatastoreCluster),
        typeof(VMHost),
        typeof(VirtualMachine))]
      [ViParameter(Mandatory = true),
      ValidateNotNullOrEmpty,
      ValidateNotDeprecatedArray]
      public VIObject Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      [Parameter, ValidateNotNullOrEmpty]
      public AdvancedSettingType Type
      {
         // When -Type was not given, this getter still reports default(AdvancedSettingType) even
         // though _type stays null.
         get { return _type ?? default(AdvancedSettingType); }
         set { _type = value; }
      }

      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out String parameterName,
         out bool isScalarCmdlet)
      {
         // isScalarCmdlet is reported as false for this one-element list.
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop>(
            new Sdk.Interop.V1.VIObjectCoreInterop[] { _entity.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>() });
         parameterName = "Entity";
         isScalarCmdlet = false;
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }
      #endregion

      #region Overrides

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string activity = StringValueTable.Core_NewAdvancedSetting_DoWork_ActionCaption;
         // Unwrapping passes the underlying .NET object, such as an int from a pipeline
         // expression, instead of its PowerShell wrapper.
         var value = _value is PSObject ? ((PSObject)_value).BaseObject : _value;
         // Single throws unless the list holds exactly one object.
         VIObjectInterop entityInterop = (VIObjectInterop)moList.Single();

         string confirmationMessage = string.Format(
            StringValueTable.Core_NewAdvancedSetting_DoWork_ActionMessage,
            _name,
            entityInterop.Name);

         // Validation runs before ShouldProcess, so bad input fails even under -WhatIf; exceptions
         // thrown here are not caught by the try below.
         this.TryValidateParameters(entityInterop);

         // With ConfirmImpact High, the default PowerShell confirmation preference prompts here
         // unless -Confirm:$false is given.
         if (this.ShouldProcess(confirmationMessage, confirmationMessage, activity))
         {
            AdvancedSetting setting = null;
            try
            {
               setting = client.SystemManagementService.NewAdvancedSetting(
               _name,
               value,
               entityInterop,
               _type,
               _force);
            }
            catch(VimException ex)
            {
               // Only VimException is caught; setting then stays null, so nothing is written, and
               // other exception types propagate.
               this._messageHelper.WriteNonTerminatingError(ex);
            }

            if (setting != null)
            {
               // WriteObject is called with enumeration on, so a collection result is written item
               // by item.
               this.WriteObject(setting, true);
            }
         }
         // Always empty, because the setting is created directly and written above rather than
         // tracked as a task.
         return new List<TaskInterop>();
      }


      #endregion Overrides

      #region private methods

      private void TryValidateParameters(VIObjectInterop item)
      {
         // A cluster needs an explicit -Type; for example, a call on a cluster without -Type
         // throws here before any prompt.
         if (_type == null && item is ClusterInterop)
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Core_NewAdvancedSetting_TryValidateTypeParameter_TypeNotSpecifiedForCluster",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               null);
         }
         // The accepted types match those listed for argument transformation on Entity, and any
         // other VIObject is rejected.
         if (!(item is ClusterInterop) && !(item is VIServerInterop) && !(item is DatastoreClusterInterop) && !(item is VMHostInterop) && !(item is VirtualMachineInterop))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Core_NewAdvancedSetting_TryValidateTypeParameter_InvalidEntityType",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               null);
         }

      }
      #endregion
   }
}
