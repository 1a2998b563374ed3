/*
 * Updates a vApp's name and its CPU and memory resource settings. Each setting is held in a
 * nullable field so that "not given" stays separate from zero, and validation, the confirmation
 * text and the service call all read those fields rather than the non-nullable property getters.
 * Memory limit and reservation can be given in MB or GB, and both forms write the same MB field.
 * Flags record which unit was used so the validation can check the pair. DoWork updates each vApp
 * in turn, writes the updated vApp to the pipeline and returns no tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10.InventoryModel;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Set, "VApp", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(Types.V1.Inventory.VApp))]
   public class SetVApp : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// Used in validation: a Name of 81 characters is rejected, while one of exactly 80 passes.
      /// </summary>
      private const int NAME_MAX_LENGTH = 80;

      #endregion Constants

      #region Parameters

      [Parameter(ValueFromPipeline = true)]
      [EvteTo.VimAutomation.ViCore.Util10Ps.Provider.ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VApp), Critical = true)]
      public VApp[] VApp
      {
         get { return _vApp; }
         set { _vApp = value; }
      }
      private VApp[] _vApp = DefaultVAppValue.ArrayInstance;

      [Parameter]
      [ValidateNotNullOrEmpty]
      public String Name
      {
         get { return _name; }
         set { _name = value; }
      }
      private String _name;

      // Cpu Parameters

      [Parameter]
      public Boolean CpuExpandableReservation
      {
         // The getter reports false when the value was never set, but the field stays null, so the
         // service and the message can tell "not given" from an explicit false.
         get { return _cpuExpandableReservation.GetValueOrDefault(); }
         set { _cpuExpandableReservation = value; }
      }
      private Boolean? _cpuExpandableReservation;

      [Parameter]
      public long CpuLimitMhz
      {
         get { return _cpuLimitMhz.GetValueOrDefault(); }
         set { _cpuLimitMhz = value; }
      }
      private Int64? _cpuLimitMhz;

      [Parameter]
      public long CpuReservationMhz
      {
         get { return _cpuReservationMhz.GetValueOrDefault(); }
         set { _cpuReservationMhz = value; }
      }
      private Int64? _cpuReservationMhz;

      [Parameter]
      public SharesLevel CpuSharesLevel
      {
         get { return _cpuSharesLevel.GetValueOrDefault(); }
         set { _cpuSharesLevel = value; }
      }
      private SharesLevel? _cpuSharesLevel;

      // Mem Parameters

      [Parameter]
      public Boolean MemExpandableReservation
      {
         get { return _memExpandableReservation.GetValueOrDefault(); }
         set { _memExpandableReservation = value; }
      }
      private Boolean? _memExpandableReservation;

      [Parameter]
      public long MemLimitMB
      {
         get { return _memLimitMB.GetValueOrDefault(); }
         set
         {
            // The flag records that the MB form was used, so validation can check it against
            // MemLimitGB.
            _memLimitMBSpecified = true;
            _memLimitMB = value;
         }
      }
      private Int64? _memLimitMB;
      private Boolean _memLimitMBSpecified;

      [Parameter]
      public decimal MemLimitGB
      {
         get
         {
            // Non-negative MB values are converted to GB, but a negative value is passed through
            // unchanged, so -1 MB reads back as -1 GB.
            return (MemLimitMB >= 0)
                      ? UnitConverter.ConvertMBToGB(MemLimitMB)
                      : (decimal)MemLimitMB;
         }
         set
         {
            _memLimitGBSpecified = true;
            // A negative GB value is stored as the raw number instead of being converted, so -1 GB
            // stays -1 in the MB field rather than being scaled.
            if (value < 0)
            {
               // value is most likely -1
               _memLimitMB = Convert.ToInt64(value);
            }
            else
            {
               // Only non-negative GB values are converted to MB before they are stored.
               _memLimitMB = UnitConverter.ConvertGBToMB(value);
            }
         }
      }
      private Boolean _memLimitGBSpecified;

      [Parameter]
      public long MemReservationMB
      {
         get { return _memReservationMB.GetValueOrDefault(); }
         set
         {
            _memReservationMBSpecified = true;
            _memReservationMB = value;
         }
      }
      private Int64? _memReservationMB;
      private Boolean _memReservationMBSpecified;

      [Parameter]
      public decimal MemReservationGB
      {
         // Unlike MemLimitGB, there is no special case for negative values, either here or in the
         // setter.
         get { return UnitConverter.ConvertMBToGB(MemReservationMB); }
         set
         {
            _memReservationGBSpecified = true;
            _memReservationMB = UnitConverter.ConvertGBToMB(value);
         }
      }
      private Boolean _memReservationGBSpecified;

      [Parameter]
      public SharesLevel MemSharesLevel
      {
         get { return _memSharesLevel.GetValueOrDefault(); }
         set { _memSharesLevel = value; }
      }
      private SharesLevel? _memSharesLevel;

      [Parameter]
      [ValidateRange(0, 1000000)]
      public int NumCpuShares
      {
         get { return _numCpuShares.GetValueOrDefault(); }
         set { _numCpuShares = value; }
      }
      private int? _numCpuShares;

      [Parameter]
      [ValidateRange(0, 4000000)]
      public int NumMemShares
      {
         get { return _numMemShares.GetValueOrDefault(); }
         set { _numMemShares = value; }
      }
      private int? _numMemShares;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // The connections are taken only from the explicit Server parameter.
            return GetConnectionListFromParameter(Server);
         }
      }


      #endregion Parameters

      public SetVApp()
      {
         // The four memory unit properties are named together because the MB and GB setters of
         // each pair write the same backing field.
         _parameterBackupHelper.SetPropertySkipList(
            "MemLimitMB", "MemLimitGB", "MemReservationMB",
            "MemReservationGB");
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, 
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VApp).ToArray();
         parameterName = "VApp";
         isServerParameterObnOnly = true;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Each call receives the specified flags of one MB/GB pair, so the helper can see whether
         // both units of the same setting were given.
         SharedParameterHelper.TryValidateUnits(_memLimitMBSpecified, "MemLimitMB",
                                                _memLimitGBSpecified, "MemLimitGB");
         SharedParameterHelper.TryValidateUnits(_memReservationMBSpecified, "MemReservationMB",
                                                _memReservationGBSpecified, "MemReservationGB");

         // A null name, meaning no rename, skips the length check.
         if (_name != null && _name.Length > NAME_MAX_LENGTH)
         {
            throw
               ExceptionHelper.CreateClientSideException("Core_SetVApp_TryValidateParameterList_InvalidName",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  _name, null, typeof(VimException), ResourceHelper.ResourceService, null, NAME_MAX_LENGTH);
         }

         // The nullable fields are passed as they are, so the helper can tell settings that were
         // not given from settings given as zero.
         SharedParameterHelper.TryValidateResourcePoolParameters(_cpuSharesLevel, _numCpuShares,
                                                                 _memSharesLevel, _numMemShares,
                                                                 _cpuReservationMhz, _cpuLimitMhz,
                                                                 _memReservationMB, _memLimitMB);

         

         return true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // ResourcePool is listed as affected together with VApp.
            return new[] { typeof(Types.V1.Inventory.VApp), typeof(ResourcePool) };
         }
      }

      /// <summary>
      /// Set the parameters values to the desire vApp.
      /// </summary>
      /// <param name="client">The VIClient.Object used to set the
      /// desire vApp</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (VAppInterop vAppImpl in MoHelper.ConvertToVersion<VAppInterop>(moList))
         {
            string actionMessageString =
               String.Format(Resources.Strings.Core_SetVApp_DoWork_ActionMessage, GetSpecifiedParameters(vAppImpl));
            // The caption reuses the resource pool caption string.
            string actionCaptionString = Resources.Strings.Core_SetResourcePool_DoWork_ActionCaption;

            // In this two-argument overload, the message is the target and the caption is the
            // action.
            if (ShouldProcess(actionMessageString, actionCaptionString))
            {
               try
               {
                  // Every setting goes through as a nullable value, and Name as given, so unset
                  // values reach the service as null.
                  VAppInterop updatedVApp =
                     client.VappService.SetVApp(vAppImpl, Name, _numCpuShares, _cpuReservationMhz,
                                                _cpuExpandableReservation, _cpuLimitMhz, _cpuSharesLevel,
                                                _numMemShares, _memReservationMB, _memExpandableReservation,
                                                _memLimitMB, _memSharesLevel);
                  // The updated vApp is written straight to the pipeline instead of being returned
                  // as a task.
                  WriteObject(updatedVApp);
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception ex)
               {
                  // Other exceptions are converted by the client's error service under this
                  // cmdlet's error key and cast to VimException before being written.
                  _messageHelper.WriteNonTerminatingError((VimException)client.ErrorService.ConvertRawServerException("Core_SetVApp_DoWork_UnknownError", ex));
               }
               
            }
         }
         // The work has already been done synchronously inside the loop, so no tasks are returned.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Lists the settings that were given. Name is always added, even when null, and entries have
      /// no separators: with only CpuLimitMhz 500 set on vApp A, the text is "Update vApp 'A' by
      /// changing: Name: CpuLimitMhz: 500".
      /// </summary>
      private String GetSpecifiedParameters(VIObject vApp)
      {
         StringBuilder str = new StringBuilder();

         str.AppendFormat("Update vApp '{0}' by changing: ", vApp.Name);
         str.AppendFormat("{0}: {1}", "Name", _name);

         if (_cpuExpandableReservation.HasValue)
         {
            str.AppendFormat("{0}: {1}", "CpuExpandableReservation", _cpuExpandableReservation.Value);
         }
         if (_cpuLimitMhz.HasValue)
         {
            str.AppendFormat("{0}: {1}", "CpuLimitMhz", _cpuLimitMhz.Value);
         }
         if (_cpuReservationMhz.HasValue)
         {
            str.AppendFormat("{0}: {1}", "CpuReservationMhz", _cpuReservationMhz.Value);
         }
         if (_cpuSharesLevel.HasValue)
         {
            str.AppendFormat("{0}: {1}", "CpuSharesLevel", _cpuSharesLevel.Value);
         }
         if (_memExpandableReservation.HasValue)
         {
            str.AppendFormat("{0}: {1}", "MemExpandableReservation", _memExpandableReservation.Value);
         }
         // The value shown is in MB, even when it was given through MemLimitGB.
         if (_memLimitMB.HasValue)
         {
            str.AppendFormat("{0}: {1}", "MemLimitMB", _memLimitMB.Value);
         }
         if (_memReservationMB.HasValue)
         {
            str.AppendFormat("{0}: {1}", "MemReservationMB", _memReservationMB.Value);
         }
         if (_memSharesLevel.HasValue)
         {
            str.AppendFormat("{0}: {1}", "MemSharesLevel", _memSharesLevel.Value);
         }
         if (_numCpuShares.HasValue)
         {
            str.AppendFormat("{0}: {1}", "NumCpuShares", _numCpuShares.Value);
         }
         if (_numMemShares.HasValue)
         {
            str.AppendFormat("{0}: {1}", "NumMemShares", _numMemShares.Value);
         }
         
         return str.ToString();
      }
   }
}
