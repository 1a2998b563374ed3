using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">Configures storage settings for an ESXi or ESX host.</para>
   /// <para>The Set-VMHostStorage cmdlet configures storage settings for the host you specify with the VMHostStorage parameter. The cmdlet sets either the hardware or the software iSCSI adapter, depending on which one you specify.</para>
   /// <example>
   ///   <code>PS C:\&gt; Get-VMHostStorage -VMHost 10.23.112.235 | Set-VMHostStorage -SoftwareIScsiEnabled $false</code>
   ///   <para>This command disables the software iSCSI adapter.</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostStorage", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMHostStorageInfo))]
   public class SetVMHostStorage : BaseCmdlet
   {
      private VMHostStorageInfo[] _vmHostStorage;
      private bool _softwareIScsiEnabled;

      #region Properties

      #region Set-PowerCLIVMHostStorage
      /// <summary>
      /// <para type="description">VMHostStorage object to be modified, which you can retrieve by using the Get-VMHostStorage cmdlet.</para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      public VMHostStorageInfo[] VMHostStorage
      {
         get { return _vmHostStorage; }
         set { _vmHostStorage = value; }
      }

      /// <summary>
      /// <para type="description">Specifies if software iSCSI adapter is going to be enabled/disabled. Valid values for this switch are $true (to enable the software iSCSI adapter) and $false (to disable the software iSCSI adapter).</para>
      /// <para type="description">This switch is ignored if the storage information you supply is about the hardware iSCSI adapter.</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public bool SoftwareIScsiEnabled
      {
         get { return _softwareIScsiEnabled; }
         set { _softwareIScsiEnabled = value; }
      }

      #endregion

      #endregion

      #region Cmdlet Workflow

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null means no object type is listed as affected by this cmdlet.
            return null; 
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = _vmHostStorage.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>().ToArray();
         parameterName = "VMHostStorage";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Each element is cast to VMHostStorageInfoInterop by the foreach; an element of another
         // type throws InvalidCastException here instead of being skipped.
         foreach (VMHostStorageInfoInterop currentStorageInfo in moList)
         {
            string actionCaption = Strings.Core_SetVMHostStorage_DoWork_ActionCaption;
            string actionMessage = string.Format(Strings.Core_SetVMHostStorage_DoWork_ActionMessage, _softwareIScsiEnabled ? "Enable" : "Disable", currentStorageInfo.VMHostId);

            // The same text is passed as description and warning, so -WhatIf and -Confirm show the
            // action and host id, and a declined host is skipped while the loop goes on.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  // A VimException for one host becomes a non-terminating error, so the rest of
                  // the pipeline input is still processed.
                  WriteObject(client.StorageService.SetVMHostStorage(currentStorageInfo, _softwareIScsiEnabled));
               }
               catch(VimException exc)
               {
                  _messageHelper.WriteNonTerminatingError(exc);
               }
            }
         }

         // The change is written out directly per host, so an empty task list is returned and no
         // task waiting follows.
         return new List<TaskInterop>();
      }

      #endregion
   }
}
