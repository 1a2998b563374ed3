/*
 * Registers a named computed property on one or more object types, taking its value either from a
 * script block or from an extension data path. ProcessRecordErrorHandled validates the name and
 * asks the repository which of the given types may be extended. It then confirms through
 * ShouldProcess, rewrites "networkinfo." paths for VMHostNetworkInfo, and drops types that lack
 * extension data before calling RegisterExtensionProperty. An invalid name ends the command with
 * an exception, while a "$_" in the script block and types without extension data are reported
 * through the error service and processing continues. Whatever properties the repository returns
 * are written to the pipeline one by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.New, "VIProperty",
      ConfirmImpact = ConfirmImpact.Low,
      SupportsShouldProcess = true)]
   [OutputType(typeof(VIProperty))]
   public class NewVIProperty : ErrorCallbackCmdletBase
   {
      #region Constants

      /// <summary>
      /// Identifier rule: a letter or underscore, then letters, digits or underscores; "Cpu_1"
      /// passes, while "1Cpu" and "cpu-load" do not.
      /// </summary>
      private const string PROPERTY_NAME_REGEX = @"^[_a-zA-Z][_a-zA-Z0-9]*$";
      private const string PIPELINE_VARIABLE_NAME = "$_";
      private const string ARGS_VARIABLE_NAME = "$args[0]";

      private const string VALUE_FROM_SCRIPT_BLOCK_PSET = "ValueFromScriptBlock";
      private const string VALUE_FROM_EXTENSION_PROPERTY_PSET = "ValueFromExtensionProperty";

      /// <summary>
      /// Input is lowercased before it is compared with this prefix, so "NetworkInfo." in any
      /// casing counts.
      /// </summary>
      private const string NetworkInfoNameDevice = "networkinfo.";

      #endregion

      #region Parameters

      [Parameter(Mandatory = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter(Mandatory = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      public string[] ObjectType
      {
         get { return _objectType; }
         set { _objectType = value; }
      }

      [Parameter(Mandatory = true, Position = 2, ParameterSetName = VALUE_FROM_SCRIPT_BLOCK_PSET)]
      [ValidateNotNullOrEmpty]
      public ScriptBlock Value
      {
         get { return _value; }
         set { _value = value; }
      }

      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      [Parameter(Mandatory = true, Position = 2, ParameterSetName = VALUE_FROM_EXTENSION_PROPERTY_PSET)]
      [ValidateNotNullOrEmpty]
      public string ValueFromExtensionProperty
      {
         get { return _valueFromExtensionProperty; }
         set { _valueFromExtensionProperty = value; }
      }

      [Parameter(ParameterSetName = VALUE_FROM_SCRIPT_BLOCK_PSET)]
      [ValidateNotNullOrEmpty]
      public string[] BasedOnExtensionProperty
      {
         get { return _basedOnExtensionProperty; }
         set { _basedOnExtensionProperty = value; }
      }

      #endregion

      #region Construction

      public NewVIProperty()
         : base()
      {
         // The backup helper is built first because the message helper takes it as an argument.
         this._parameterBackupHelper = new ParameterBackupHelper(this);
         this._messageHelper = new MessageHelper(this, this._parameterBackupHelper);
      }

      #endregion

      #region BaseCmdlet Overrides

      protected override void ProcessRecordErrorHandled()
      {
         this.TryValidatePropertyName();

         var typeList = CustomizationMetadataRepository.GetTypeListValidForExtending(this._objectType);
         // Type names are joined for the confirmation text, so two types A and B give "A, B".
         var types = String.Join(", ", typeList.ConvertAll(input => input.Name).ToArray());

         string confirmationMessage = String.Format(Resources.Strings.Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionMessage,
                                                   this._name, types);
         string confirmationCaption = Resources.Strings.Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionCaption;
         // Declining ends the record before any field is rewritten or any property is registered.
         if (!ShouldProcess(confirmationMessage, confirmationMessage, confirmationCaption))
         {
            return;
         }

         // This runs before the branches because it may strip the prefix from
         // _valueFromExtensionProperty or _basedOnExtensionProperty, which the branches then read.
         this.CheckCustomCaseForVMHostNetworkInfoType(typeList);

         VIProperty[] registeredProperties = null;

         if (this.ParameterSetName == VALUE_FROM_SCRIPT_BLOCK_PSET)
         {
            this.TryValidateCorrectScriptBlock();

            // Check if related extension data exist
            if (this._basedOnExtensionProperty != null && this._basedOnExtensionProperty.Length != 0)
            {
               // This is reached only when hint paths were given; without them every extendable
               // type is kept.
               typeList = TryValidateExtensionDataExists(typeList);
            }

            registeredProperties = CustomizationMetadataRepository.RegisterExtensionProperty(typeList, this._name, this._value, 
               this._basedOnExtensionProperty, this._force.IsPresent);
         }
         else
         {
            // Check if related extension data exist
            typeList = TryValidateExtensionDataExists(typeList);

            // A copy is adjusted by reference, so the field keeps the full text and passes it in
            // as the value, while the adjusted path becomes the only based-on path.
            var extensionPropertyPath = this._valueFromExtensionProperty;
            CustomizationMetadataRepository.ExtractAggregatingFunction(ref extensionPropertyPath);

            // If no type has extension data, nothing is registered and registeredProperties stays
            // null, so nothing is written.
            if (typeList.Count > 0)
            {
               registeredProperties = CustomizationMetadataRepository.RegisterExtensionProperty(
                  typeList, this._name, this._valueFromExtensionProperty, new[] { extensionPropertyPath }, this._force.IsPresent);
            }
         }

         if (registeredProperties != null)
         {
            WriteObject(registeredProperties, true);
         }
      }

      private void TryValidatePropertyName()
      {
         if (!Regex.IsMatch(this._name, PROPERTY_NAME_REGEX))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_VIObjectExtensionProperty_TryValidatePropertyName_InvalidPropertyName", ErrorCategory.InvalidArgument,
               this._name, null, typeof(VimException), ResourceHelper.ResourceService, null, this._name);
         }
      }

      private void TryValidateCorrectScriptBlock()
      {
         // This is a plain substring test on the script text, so "$_" anywhere, even inside a
         // string literal, triggers the warning.
         if (this._value.ToString().Contains(PIPELINE_VARIABLE_NAME))
         {
            var ex = ExceptionHelper.CreateClientSideException(
               "Core_NewVIObjectExtensionProperty_TryValidateCorrectScriptBlock_IncorrectVariableUsed",
               ErrorCategory.InvalidArgument, this._valueFromExtensionProperty, null, typeof(VimException),
               ResourceHelper.ResourceService, null, PIPELINE_VARIABLE_NAME, ARGS_VARIABLE_NAME);
            // The exception is lowered to a warning and handed to the error service instead of
            // being thrown, so registration continues with the script block as given.
            ex.Severity = VimExceptionSeverity.Warning;
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
      }

      private void CheckCustomCaseForVMHostNetworkInfoType(List<Type> typeList)
      {
         if (typeList.Contains(typeof(VMHostNetworkInfo)))
         {
            if (this.ParameterSetName == VALUE_FROM_EXTENSION_PROPERTY_PSET)
            {
               // Without the prefix, an obsolete-value warning is registered and the path is kept
               // unchanged.
               if (!this._valueFromExtensionProperty.ToLower().StartsWith(NetworkInfoNameDevice))
               {
                  WriteWarningForVMHostNetworkInfoType(VALUE_FROM_EXTENSION_PROPERTY_PSET);
                  return;
               }

               // For example, "networkinfo.a.b" becomes "a.b".
               this._valueFromExtensionProperty = this._valueFromExtensionProperty.Remove(0, NetworkInfoNameDevice.Length);
            }
            else
            {
               if (this._basedOnExtensionProperty != null)
               {
                  // One warning covers every hint path that lacks the prefix; the loop below still
                  // strips the prefix from the paths that have it and keeps the others as written.
                  if (Array.Find(this._basedOnExtensionProperty, obj => !obj.ToLower().StartsWith(NetworkInfoNameDevice)) != null)
                  {
                     WriteWarningForVMHostNetworkInfoType("BasedOnExtensionProperty");
                  }

                  var result = new List<string>();
                  foreach (var hintPath in this._basedOnExtensionProperty)
                  {
                     if (hintPath.ToLower().StartsWith(NetworkInfoNameDevice))
                     {
                        result.Add(hintPath.Remove(0, NetworkInfoNameDevice.Length));
                     }
                     else
                     {
                        result.Add(hintPath);
                     }
                  }

                  this._basedOnExtensionProperty = result.ToArray();
               }
            }
         }
      }

      private void WriteWarningForVMHostNetworkInfoType(string parameter)
      {
         string message = string.Format(
            Resources.Strings.Core_NewVIProperty_WriteWarningForVMHostNetworkInfoType_ObsoleteValue,
            parameter);

         this.RegisterObsoleteWarning(message, false);
      }

      /// <summary>
      /// Keeps types that are ExtensionData itself or implement an interface with the same simple
      /// name. Each other type gets its own non-terminating error and is left out, so the returned
      /// list may be empty.
      /// </summary>
      private static List<Type> TryValidateExtensionDataExists(IEnumerable<Type> typeList)
      {
         var extensionDataType = typeof(ExtensionData);
         var types = new List<Type>();
         foreach (Type type in typeList)
         {
            if (type != extensionDataType && type.GetInterface(extensionDataType.Name) == null)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  ExceptionHelper.CreateClientSideException(
                  "Core_NewVIObjectExtensionProperty_TryValidateExtensionDataExists_ExtensionDataMissing",
                  ErrorCategory.InvalidArgument, type, null, typeof(VimException), ResourceHelper.ResourceService,
                  null, type.Name));
            }
            else
            {
               types.Add(type);
            }
         }

         return types;
      }

      /// <summary>
      /// Non-terminating errors from the base class are routed through the message helper built in
      /// the constructor.
      /// </summary>
      protected override void WriteNonTerminatingEventToUi(VimException ex)
      {
         this._messageHelper.WriteNonTerminatingEventToUi(ex);
      }
      #endregion

      #region Properties

      protected override bool DisplayObsoleteWarnings
      {
         // The value is read from SettingsManager on every access rather than cached.
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }
      #endregion

      #region Fields

      private string[] _objectType;
      private string _name;
      private ScriptBlock _value;
      private SwitchParameter _force;
      private string _valueFromExtensionProperty;
      private string[] _basedOnExtensionProperty;

      private readonly MessageHelper _messageHelper;
      private readonly ParameterBackupHelper _parameterBackupHelper;

      #endregion
   }
}
