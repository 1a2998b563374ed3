/*
 * Updates the CHAP authentication settings of existing iSCSI HBA targets and writes each updated
 * target to the pipeline. Each value-type parameter records in a companion flag whether it was
 * given, so validation and DoWork can pass null for omitted settings instead of false or an enum
 * default. TryValidateParameterList_OnBeginProcessing rejects a call that gives no setting and
 * then passes the settings to a shared conflict check. DoWork works out default CHAP names from
 * each target's HBA name, asks for confirmation per target and calls the storage service. Service
 * failures become non-terminating errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">Sets the CHAP credentials for vSphere host iSCSI HBA target.</para>
   /// <para type="description">The Set-IScsiHbaTarget cmdlet sets the CHAP credentials and settings for iSCSI HBA target. A single HBA target can be set by the cmdlet. </para>
   /// <para type="link">Get-VMHostHba</para>
   /// <para type="link">Get-IScsiHbaTarget</para>
   /// <para type="link">New-IScsiHbaTarget</para>
   /// <para type="link">Remove-IScsiHbaTarget</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set,
        "IScsiHbaTarget",
        SupportsShouldProcess = true,
        ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(IScsiHbaTarget))]
   public class SetIScsiHbaTarget: EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {

      #region Constructors
      /// <summary>
      /// The names given are exactly the value-type parameters whose presence is tracked by a
      /// Specified flag; the string settings are not listed.
      /// </summary>
      public SetIScsiHbaTarget()
      {
         _parameterBackupHelper.SetPropertySkipList(
            "ChapType",
            "MutualChapEnabled",
            "InheritChap",
            "InheritMutualChap");
      }
      #endregion

      #region Cmdlet Parameters

      /// <summary>
      /// Targets to update, read by GetMoListFromCmdletParameter.
      /// </summary>
      private IScsiHbaTarget[] _target;
      /// <summary>
      /// <para type="description">Specifies iSCSI HBA targets to update.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(IScsiHbaTarget))]
      public IScsiHbaTarget[] Target
      {
         get
         {
            return _target;
         }
         set
         {
            _target = value;
         }
      }

      private ChapType _chapType;
      /// <summary>
      /// Set only by the ChapType setter, because the enum value alone cannot tell an omitted
      /// parameter from its default. While it is false, null is passed in place of the CHAP type.
      /// </summary>
      private bool _chapTypeSpecified;
      /// <summary>
      /// <para type="description">Specifies CHAP authentication to use for the iSCSI HBA.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public ChapType ChapType
      {
         get
         {
            return _chapType;
         }
         set
         {
            _chapType = value;
            _chapTypeSpecified = true;
         }
      }

      /// <summary>
      /// Null when the parameter is not given. ValidateNotNullOrEmpty rejects an empty value, so
      /// null always means the name was left out, and the same holds for the other string settings.
      /// </summary>
      private string _chapName;
      /// <summary>
      /// <para type="description">Specifies CHAP name.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string ChapName
      {
         get
         {
            return _chapName;
         }
         set
         {
            _chapName = value;
         }
      }

      private string _chapPassword;
      /// <summary>
      /// <para type="description">Specifies CHAP password.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string ChapPassword
      {
         get
         {
            return _chapPassword;
         }
         set
         {
            _chapPassword = value;
         }
      }

      private bool _mutualChapEnabled;
      /// <summary>
      /// An explicit -MutualChapEnabled $false sets this flag and is passed on as false, while
      /// leaving the parameter out keeps the flag false and passes null.
      /// </summary>
      private bool _mutualChapEnabledSpecified;
      /// <summary>
      /// <para type="description">Enables mutual CHAP for the selected iSCSI target.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool MutualChapEnabled
      {
         get
         {
            return _mutualChapEnabled;
         }
         set
         {
            _mutualChapEnabled = value;
            _mutualChapEnabledSpecified = true;
         }
      }
      
      private string _mutualChapName;
      /// <summary>
      /// <para type="description">Specifies mutual CHAP name.</para>
      /// </summary>

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string MutualChapName
      {
         get
         {
            return _mutualChapName;
         }
         set
         {
            _mutualChapName = value;
         }
      }

      private string _mutualChapPassword;
      /// <summary>
      /// <para type="description">Specifies mutual CHAP password.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string MutualChapPassword
      {
         get
         {
            return _mutualChapPassword;
         }
         set
         {
            _mutualChapPassword = value;
         }
      }

      private bool _inheritChap;
      /// <summary>
      /// Same presence tracking as for ChapType, so InheritChap $false counts as a given setting.
      /// </summary>
      private bool _inheritChapSpecified;
      /// <summary>
      /// <para type="description">Inherit CHAP settings from Parent.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool InheritChap
      {
         get
         {
            return _inheritChap;
         }
         set
         {
            _inheritChap = value;
            _inheritChapSpecified = true;
         }
      }

      private bool _inheritMutualChap;
      /// <summary>
      /// Presence flag for InheritMutualChap, used like the other flags in validation and DoWork.
      /// </summary>
      private bool _inheritMutualChapSpecified;
      /// <summary>
      /// <para type="description">Inherit Mutual CHAP settings from Parent.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool InheritMutualChap
      {
         get
         {
            return _inheritMutualChap;
         }
         set
         {
            _inheritMutualChap = value;
            _inheritMutualChapSpecified = true;
         }
      }

      /// <summary>
      /// <para type="Description">Specifies vSphere servers to run the cmdlet against.</para>
      /// </summary>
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
      
      private VIServer[] _server;

      #endregion

      #region Cmdlet terminating methods Overrides

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Converts the bound targets to core interop objects and reports them under the parameter
         // name Target.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_target).ToArray();
         parameterName = "Target";
         isServerParameterObnOnly = true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Computed before the empty-call check but used only for the conflict check further down.
         ChapType? chapType = _chapTypeSpecified ? new ChapType?(_chapType) : null;

         // Every setting parameter is tested here, so a call that names only targets and servers
         // fails with an InvalidArgument client-side exception. Giving any single setting, even
         // InheritChap $false, gets past this check.
         if (!_chapTypeSpecified && (_chapName == null)
            && _chapPassword == null && !_mutualChapEnabledSpecified
            && (_mutualChapName == null) && (_mutualChapPassword == null)
            && !_inheritChapSpecified && !_inheritMutualChapSpecified)
         {
            throw ExceptionHelper.CreateClientSideException("Core_SetIscsiHbaTarget_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified", 
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument);
         }

         // The nullable copies turn each unset flag into null so the shared helper can see which
         // settings were omitted. For example, passing only -InheritChap $true gives inheritChap
         // true and every other argument null.
         string chapName = _chapName;
         string chapPassword = _chapPassword;
         bool? mutualChapEnabled = _mutualChapEnabledSpecified ? new bool?(_mutualChapEnabled) : null;
         string mutualChapName = _mutualChapName;
         string mutualChapPassword = _mutualChapPassword;
         bool? inheritChap = _inheritChapSpecified ? new bool?(_inheritChap) : null;
         bool? inheritMutualChap = _inheritMutualChapSpecified ? 
                                       new bool?(_inheritMutualChap) : null;

         SharedParameterHelper.TryValidateConflictingChapAuthenticationSettings(
            chapType,
            chapName,
            chapPassword,
            mutualChapEnabled,
            mutualChapName,
            mutualChapPassword,
            inheritChap,
            inheritMutualChap);
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var actionCaption = Strings.Core_SetIScsiHbaTarget_DoWork_ActionCaption;

         // The foreach cast assumes every entry is an iSCSI target interop object; any other entry
         // throws InvalidCastException.
         foreach (IScsiHbaTargetInterop target in moList)
         {
            var targetString = string.Format("{0}:{1}", target.Address, target.Port);
            var actionMessage = string.Format(
               Strings.Core_SetIScsiHbaTarget_DoWork_ActionMessage, targetString);

            // With ConfirmImpact Medium there is no prompt under the default confirm preference,
            // but -Confirm and -WhatIf still apply to each target.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  // These are set as out arguments while the argument list is evaluated left to
                  // right. Each GetDefault...Name call assigns its flag just before the next
                  // argument reads it, so moving the flag ahead of that call would break definite
                  // assignment and not compile.
                  bool chapNameGenerated;
                  bool mutualChapNameGenerated;

                  // Default names are worked out per target from that target's own HBA name
                  // together with the given name and CHAP settings. The flag returned with each
                  // name tells the service whether the name was generated. The service's result is
                  // written to the pipeline only when the call succeeds.
                  WriteObject(client.StorageService.SetIScsiHbaTarget(
                     target,
                     _chapTypeSpecified ? new ChapType?(_chapType) : null,
                     SharedParameterHelper.GetDefaultChapName(
                     target.IScsiHbaName, _chapName,
                     _chapTypeSpecified ? new ChapType?(_chapType) : null,
                     out chapNameGenerated),
                     chapNameGenerated,
                     _chapPassword,
                     _mutualChapEnabledSpecified ? new bool?(_mutualChapEnabled) : null,
                     SharedParameterHelper.GetDefaultMutualChapName(
                     target.IScsiHbaName, _mutualChapName,
                     _mutualChapPassword,
                     _mutualChapEnabledSpecified ? new bool?(_mutualChapEnabled) : null,
                     out mutualChapNameGenerated),
                     mutualChapNameGenerated,
                     _mutualChapPassword,
                     _inheritChapSpecified ? new bool?(_inheritChap) : null,
                     _inheritMutualChapSpecified ? new bool?(_inheritMutualChap) : null));
               }
               catch (VimException err)
               {
                  // A failure on one target is reported and the loop goes on with the next target.
                  _messageHelper.WriteNonTerminatingError(err);
               }
            }
         }

         // No tasks are tracked, because the results were already written inside the loop.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
