using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using ErrorHandling = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
	/// <summary>
	/// Get the extension properties that exist on managed object types.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "VIProperty", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VIProperty))]
   public class GetVIProperty : ErrorCallbackCmdletBase
	{
      #region Parameters

      /// <summary>
      /// When bound, ValidateNotNullOrEmpty rejects null or empty arrays. When unbound, the field
      /// stays null and is passed on as is.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get
         { return this._name; }
         set
         { this._name = value; }
      }
      private string[] _name;

      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public string[] ObjectType
      {
         get { return _objectType; }
         set { _objectType = value; }
      }
      private string[] _objectType;

      [Parameter]
      public SwitchParameter DeclaredOnly
      {
         get { return _declaredOnly; }
         set { _declaredOnly = value; }
      }
      /// <summary>
      /// Chooses whether the not-found check compares DeclaringType or RetrievingType.
      /// </summary>
      private bool _declaredOnly;

      #endregion

      private List<System.Type> _objectTypeList;
      /// <summary>
      /// Collects output across all ProcessRecord calls, so the end-of-run check sees every
      /// property that was written.
      /// </summary>
      private List<VIProperty> _outputCache = new List<VIProperty>();
      private readonly MessageHelper _messageHelper;
      private readonly ParameterBackupHelper _parameterBackupHelper;
      
      public GetVIProperty()
      {
         this._parameterBackupHelper = new ParameterBackupHelper(this);
         // The message helper takes the backup helper, so the backup helper must be built first.
         _messageHelper = new MessageHelper(this, this._parameterBackupHelper);
      }

      #region Cmdlet lifecycle

      protected override void BeginProcessingErrorHandled()
      {
         // Resolved once, before any record. ObjectType is not bound from the pipeline, so the
         // list holds for the whole run.
         this._objectTypeList = CustomizationMetadataRepository.GetTypeListValidForExtending(this._objectType);
      }

      protected override void ProcessRecordErrorHandled()
      {
         // With a null type list nothing is written, and the not-found report is also skipped.
         if (this._objectTypeList != null)
         {
            List<VIProperty> extensionProperty = CustomizationMetadataRepository.GetExtensionProperty(
               this._objectTypeList,
               this._name,
               this._declaredOnly);
            if (extensionProperty != null)
            {
               // Enumerating writes each property as its own pipeline object rather than one list.
               this.WriteObject(extensionProperty, true);
               _outputCache.AddRange(extensionProperty); // Save a copy of what was output for later reporting
            }
         }
      }

      /// <summary>
      /// Reports an non-terminating error for for DeclaringType or RetrievingType,
      /// if at the end of ProcessRecord these types do not correspond to a non-wilcard parameter value.
      /// </summary>
      private void ReportErrorIfNotFound()
      {
         // Only runs when ObjectType was given explicitly. An unfiltered call never reports
         // missing types.
         if (_objectType != null && _objectTypeList != null)
         {
            foreach (string typeName in _objectType)
            {
               // ObjectType values that contain wildcard characters are never reported as not found.
               if (!System.Management.Automation.WildcardPattern.ContainsWildcardCharacters(typeName))
               {
                  // Not found if we didn't get a hit against DeclaringType or RetrievingType
                  bool found = false;
                  foreach (VIProperty viProperty in _outputCache)
                  {
                     // Use DeclaringType or RetrievingType depending on which -DeclaredOnly passed in
                     string typeToExamine = _declaredOnly ? viProperty.DeclaringType : viProperty.RetrievingType;
                     // The comparison is ordinal and ignores case; a full type name matches by its last part.
                     if (typeName.Equals(typeToExamine, System.StringComparison.OrdinalIgnoreCase) ||
                         typeName.EndsWith("." + typeToExamine, System.StringComparison.OrdinalIgnoreCase))
                     {
                        found = true;
                        break;
                     }
                  }
                  if (!found)
                  {
                     // One non-terminating error per resolved type with no matching output. The
                     // message arguments are the compared field name and the type name.
                     this._messageHelper.WriteNonTerminatingError(ErrorHandling.ExceptionHelper.CreateClientSideException(
                        "Core_GetVIProperty_ReportErrorIfNotFound",
                        EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                        null,
                        null,
                        typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                        ResourceHelper.ResourceService,
                        null,
                        // ErrorDetails.Message args
                        _declaredOnly ? "DeclaringType" : "RetrievingType",
                        typeName));
                  }
               }
            }
         }
      }

      protected override void WriteNonTerminatingEventToUi(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
      {
         this._messageHelper.WriteNonTerminatingEventToUi(ex);
      }

      /// <summary>
      /// This must run after every ProcessRecord call so that the output cache is complete.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Look for error conditions for which to report
         ReportErrorIfNotFound();

         base.EndProcessingErrorHandled();
      }

      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }

      #endregion cmdlet lifecycle
	}
}
