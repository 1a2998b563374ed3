/*
 * Removes extension properties from the customization metadata repository, taking them either from
 * VIProperty objects or from explicit name and type lists. ProcessRecordErrorHandled runs for each
 * pipeline record. It groups VIProperty input by the type each property was retrieved for, so that
 * one confirmation and one repository call cover each type. The constructor wires a
 * ParameterBackupHelper into a MessageHelper, which then writes out the VIM errors the base class
 * hands to WriteNonTerminatingEventToUi.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Removes one or more extension properties.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "VIProperty", ConfirmImpact = ConfirmImpact.Low,
           SupportsShouldProcess = true, DefaultParameterSetName = PARAM_SET_VIPROPERTY)]
   [OutputType(typeof(void))]
   public class RemoveVIProperty : ErrorCallbackCmdletBase
   {
      /// <summary>
      /// This is the cmdlet's DefaultParameterSetName, so PowerShell falls back to it when the
      /// bound arguments do not pick a set on their own.
      /// </summary>
      private const string PARAM_SET_VIPROPERTY = "VIProperty";
      private const string PARAM_SET_DEFAULT = "Default";

      private string[] _objectType;
      private string[] _name;
      private VIProperty[] _viProperty;
      private readonly MessageHelper _messageHelper;
      private readonly ParameterBackupHelper _parameterBackupHelper;

      #region Parameters

      /// <value>An array of property names.
      /// </value>
      [Parameter(Mandatory = true, Position = 0, ParameterSetName = PARAM_SET_DEFAULT)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }

      /// <value>An array of type names.
      /// </value>
      [Parameter(Mandatory = true, Position = 1, ParameterSetName = PARAM_SET_DEFAULT)]
      [ValidateNotNullOrEmpty]
      public string[] ObjectType
      {
         get
         {
            return _objectType;
         }
         set
         {
            _objectType = value;
         }
      }

      /// <value>A list of extension properties.
      /// </value>
      [Parameter(
         Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = PARAM_SET_VIPROPERTY)]
      [ValidateNotNullOrEmpty]
      public VIProperty[] VIProperty
      {
         get
         {
            return _viProperty;
         }
         set
         {
            _viProperty = value;
         }
      }
      #endregion

      public RemoveVIProperty()
      {
         _parameterBackupHelper = new ParameterBackupHelper(this);
         // The backup helper is built first because the message helper takes it as an argument.
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
      }

      protected override void ProcessRecordErrorHandled()
      {
         string actionName = Strings.Core_RemoveVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionCaption;

         // Build list of types and properties to remove, for each different type
         if (_viProperty != null)
         {
            // Maps each retrieving type to the property names to remove from it; a name given
            // twice for one type stays in the list twice.
            Dictionary<string, List<string>> completeList = new Dictionary<string, List<string>>();
            foreach (VIProperty viProperty in _viProperty)
            {
               // Example: properties P1 and P2 retrieved for type T1 and P3 for type T2 give T1 →
               // [P1, P2] and T2 → [P3], so two prompts and two removal calls follow.
               if (!completeList.ContainsKey(viProperty.RetrievingType))
               {
                  completeList[viProperty.RetrievingType] = new List<string>();
               }
               completeList[viProperty.RetrievingType].Add(viProperty.Name);
            }

            foreach (KeyValuePair<string, List<string>> pair in completeList)
            {
               string target = string.Format(Strings.Core_RemoveVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionMessage,
                  string.Join(", ", pair.Value.ToArray()), pair.Key);

               // Each type is confirmed on its own, so declining one still lets the others be
               // removed.
               if (ShouldProcess(target, target, actionName))
                  CustomizationMetadataRepository.RemoveExtensionProperty(CustomizationMetadataRepository.GetExtendedTypeList(new[] { pair.Key }), pair.Value.ToArray());
            }

         }
         else
         {
            // In the Default set there is a single prompt and a single repository call, which gets
            // all the names together with the extended type list built from every given type.
            string target = string.Format(Strings.Core_RemoveVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionMessage, string.Join(", ", _name), String.Join(", ", _objectType));
            if (ShouldProcess(target, target, actionName))
               CustomizationMetadataRepository.RemoveExtensionProperty(CustomizationMetadataRepository.GetExtendedTypeList(_objectType), _name);
         }
      }

      protected override void WriteNonTerminatingEventToUi(VimException ex)
      {
         // Routes VIM errors raised during processing through the message helper built in the
         // constructor.
         _messageHelper.WriteNonTerminatingEventToUi(ex);
      }

      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }
   }
}
