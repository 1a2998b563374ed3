using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">Changes iSCSI HBA properties.</para>
   /// <para type="description">The Set-VMHostHba cmdlet sets iSCSI initiator properties for a VMHost. It changes the iSCSI Name and CHAP authentication settings for a 
   /// software iSCSI or a hardware dependent iSCSI adapter. 
   /// If both CHAP and mutual CHAP are enabled, the passwords must be different. The host can have Server (target) CHAP specified without requiring a mutual CHAP to be 
   /// specified. In this case the mutual CHAP will be disabled.
   /// </para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Get-VMHostHba</para>
   /// <para type="link">Set-VMHostHba</para>
   /// <para type="link">Get-VMHostAdvancedConfiguration</para>
   /// <para type="link">Set-VMHostAdvancedConfiguration</para>
   /// <para type="link">Get-AdvancedSetting</para>
   /// <para type="link">Set-AdvancedSetting</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set,
      "VMHostHba",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(IScsiHba))]
   public class SetVMHostHba : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// All parameters belong to this single parameter set, so IScsiHba is always the input.
      /// </summary>
      private const string ISCSI_PARAMETER_SET = "IScsi";

      public SetVMHostHba()
      {
         // Only two value-type parameters here carry *Specified flags, because this cmdlet has no
         // inherit settings.
         _parameterBackupHelper.SetPropertySkipList("MutualChapEnabled", "ChapType");
      }

      #region Cmdlet Parameters

      private IScsiHba[] _iscsiHba;
      /// <summary>
      /// <para type="description">Specifies the iSCSI adapter that you are configuring.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = ISCSI_PARAMETER_SET)]
      [Alias("IScsi")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(IScsiHba))]
      public IScsiHba[] IScsiHba
      {
         get
         {
            return _iscsiHba;
         }
         set
         {
            _iscsiHba = value;
         }
      }

      private string _iScsiName;
      /// <summary>
      /// <para type="description">Specifies the Scsi name of the IscsiHba.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string IScsiName
      {
         get
         {
            return _iScsiName;
         }
         set
         {
            _iScsiName = value;
         }
      }

      private ChapType _chapType;
      /// <summary>
      /// Set by the setter, so an explicit ChapType is told apart from an omitted one.
      /// </summary>
      private bool _chapTypeSpecified;
      /// <summary>
      /// <para type="description">Specifies CHAP authentication to use for the iSCSI HBA.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      private string _chapName;
      /// <summary>
      /// <para type="description">Specifies CHAP name.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      /// Distinguishes an explicit false from an omitted MutualChapEnabled.
      /// </summary>
      private bool _mutualChapEnabledSpecified;
      /// <summary>
      /// <para type="description">Enables mutual CHAP for the selected iSCSI HBA.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      /// <para type="description">Specifies Mutual CHAP name.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      /// <para type="description">Specifies Mutual CHAP password.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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

      /// <summary>
      /// <para type="Description">Specifies vSphere servers to run the cmdlet against.</para>
      /// </summary>
      [Parameter(ParameterSetName = ISCSI_PARAMETER_SET)]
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
      private VIServer[] _server;
      #region Cmdlet terminating methods Overrides
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Adapters are converted into the interop objects that DoWork iterates over.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_iscsiHba).ToArray();
         parameterName = "IScsiHba";
         // Server is used only to resolve the adapters by name.
         isServerParameterObnOnly = true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Omitted value-type parameters are passed to the validator as null.
         ChapType? chapType = _chapTypeSpecified ? (ChapType?)_chapType : null;
         bool? mutualChapEnabled = _mutualChapEnabledSpecified ? (bool?)_mutualChapEnabled : null;

         // The last two arguments are null because an adapter has no parent to inherit CHAP
         // settings from. The validation runs once, before any adapter is processed.
         SharedParameterHelper.TryValidateChapAuthenticationSettings(
            chapType,
            _chapName,
            _chapPassword,
            mutualChapEnabled,
            _mutualChapName,
            _mutualChapPassword,
            null,
            null);
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var actionCaption = Strings.Core_SetVMHostHba_DoWork_ActionCaption;

         // Each element must be an IScsiHbaInterop. Any other type throws InvalidCastException.
         foreach (IScsiHbaInterop iScsiHba in moList)
         {
            // Identifies the adapter by its device name in the confirmation message.
            var actionMessage = string.Format(Strings.Core_SetVMHostHba_DoWork_ActionMessage,
                    iScsiHba.Device);

            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  bool chapNameGenerated;
                  // Must start as false. When a mutual CHAP name is given, the ?? below skips the
                  // helper, so the out argument is never assigned and no generated name is
                  // reported.
                  bool mutualChapNameGenerated = false;


                  // _iScsiName is passed as is, and it is null when the parameter was omitted. The
                  // default CHAP name is derived from the adapter's current iSCSI name, not from a
                  // new name given in the same call.
                  WriteObject(client.StorageService.SetVMHostIScsiHba(iScsiHba, _iScsiName,
                              _chapTypeSpecified ? (ChapType?)_chapType : null,
                              SharedParameterHelper.GetDefaultChapName(iScsiHba.IScsiName,_chapName,
                              _chapTypeSpecified ? (ChapType?)_chapType : null, out chapNameGenerated),
                              chapNameGenerated,_chapPassword,_mutualChapEnabledSpecified?(bool?)_mutualChapEnabled:null,
                              _mutualChapName??SharedParameterHelper.GetDefaultMutualChapName(iScsiHba.IScsiName, _mutualChapName,
                              _mutualChapPassword, _mutualChapEnabledSpecified ? (bool?)_mutualChapEnabled : null, out mutualChapNameGenerated),
                              mutualChapNameGenerated, _mutualChapPassword));
               }
               catch (VimException err)
               {
                  // An error on one adapter is reported as non-terminating, and the remaining
                  // adapters are still processed.
                  _messageHelper.WriteNonTerminatingError(err);
               }
            }
         }

         // Results are written per adapter above, so no tasks are returned.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
