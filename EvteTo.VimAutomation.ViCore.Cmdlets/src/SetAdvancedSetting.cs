/*
 * Implements a cmdlet that assigns one new value to each advanced setting passed in.
 * GetMoListFromCmdletParameter hands the AdvancedSetting array to the base class. DoWork unwraps
 * the Value parameter once, then for each setting asks for confirmation, calls the system
 * management service and writes the updated setting to the pipeline. A VimException on one setting
 * is reported without stopping the rest, and the returned task list is empty.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// Sets the value of an AdvancedSetting object defined on the server system as a new value.
   /// </summary>
   /// <para type="link">Get-AdvancedSetting</para>
   [Cmdlet(VerbsCommon.Set,
           "AdvancedSetting",
           ConfirmImpact = ConfirmImpact.High,
           SupportsShouldProcess = true)]
   [OutputType(typeof(AdvancedSetting))]
   public class SetAdvancedSetting : BaseCmdlet
   {
      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">
      /// The AdvancedSetting whose value to set.
      /// </para>
      /// </summary>
      [Parameter(Position = 1,
                 Mandatory = true,
                 ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public AdvancedSetting[] AdvancedSetting
      {
         get { return _advancedSetting; }
         set { _advancedSetting = value; }
      }

      /// <summary>
      /// Bound from the pipeline or from position 1. Mandatory and ValidateNotNullOrEmpty reject a
      /// null or empty array before DoWork runs.
      /// </summary>
      private AdvancedSetting[] _advancedSetting;

      /// <summary>
      /// <para type="description">
      /// The new value of the AdvancedSetting(s).
      /// </para>
      /// </summary> 
      [Parameter(Position = 0,
                 Mandatory = true)]
      [ValidateNotNull]
      public object Value
      {
         get { return _value; }
         set { _value = value; }
      }

      /// <summary>
      /// Typed as object so a value of any type can be passed, and it may arrive wrapped in a
      /// PSObject, which DoWork strips. Value sits at position 0, ahead of the settings at position
      /// 1.
      /// </summary>
      private object _value;

      #endregion

      #region Implementation of abstract methods

      protected override Type[] AffectedObjectTypes
      {
         get
         {
             return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_advancedSetting);
         parameterName = "AdvancedSetting";
         // This out slot is named isScalarCmdlet here but matches isServerParameterObnOnly in the
         // host cmdlets, and false is passed.
         isScalarCmdlet = false;
      }

      protected override System.Collections.Generic.List<TaskInterop> DoWork(VIAutomation client, System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
          // The caption is looked up once and shared by every confirmation prompt in the loop.
          string activity = Strings.Core_SetAdvancedSetting_DoWork_ActionCaption;

          // If the value has been wrapped into a PSObject by PowerShell we need to unwrap it
          var unwrappedValue = (_value is PSObject) ? ((PSObject)_value).BaseObject : _value;

          // The foreach casts each element to AdvancedSettingInterop, so an element of another
          // type throws InvalidCastException.
          foreach (AdvancedSettingInterop advancedSetting in moList)
          {
              // The resource template is filled with the setting's Name, and the same text is
              // passed to ShouldProcess as both the description and the warning, with the activity
              // as caption.
              var operation = string.Format(Strings.Core_SetAdvancedSetting_DoWork_ActionMessage, advancedSetting.Name);
              if (ShouldProcess(operation, operation, activity))
              {
                  // Starts as null so that, if SetAdvancedSetting throws, the check below writes
                  // nothing for this setting.
                  AdvancedSetting advSetting = null;
                  try
                  {
                      advSetting = client.SystemManagementService.SetAdvancedSetting(advancedSetting, unwrappedValue);
                  }
                  catch (VimException exception)
                  {
                      // Only VimException is caught. It becomes a non-terminating error and
                      // processing continues with the next setting.
                      _messageHelper.WriteNonTerminatingError(exception);
                  }

                  if (advSetting != null)
                  {
                      // With enumerateCollection set to true, a returned collection is written
                      // item by item rather than as one object.
                      WriteObject(advSetting, true);
                  }
              }
          }

          // We don't have tasks that we need to monitor in this cmdlet.
          return new System.Collections.Generic.List<TaskInterop>();
      }

      #endregion
   }
}
