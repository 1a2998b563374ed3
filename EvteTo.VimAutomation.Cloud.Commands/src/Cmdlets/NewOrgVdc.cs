/*
 * Creates an organization virtual datacenter under one of three allocation models, picked by the
 * parameter set the caller binds. Before processing, the amounts each model needs are checked to
 * be positive, and a VimException is thrown otherwise. GetMoListFromCmdletParameter puts the
 * provider VDC into a one-element object list. DoWork reads it back as the first element, converts
 * the org and network pool to interop form, and checks that they share the provider VDC's client.
 * It then asks ShouldProcess with a message naming the model and calls the matching
 * OrganizationVdcService method. The list it returns holds zero or one task.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Commands for the Organization Virtual Datacenter are implemented here.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "OrgVdc", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(OrgVdc))]
   public class NewOrgVdc : CIBaseCmdlet
   {
      /// <summary>
      /// These parameter-set names are compared with ParameterSetName in both the validation switch
      /// and DoWork, so each must stay identical to the names used in the Parameter attributes
      /// below.
      /// </summary>
      private const string AllocationPoolParamSet = "AllocationModelAllocationPool";
      private const string PayAsYouGoParamSet = "AllocationModelPayAsYouGo";
      private const string ReservationPoolParamSet = "AllocationModelReservationPool";

      /// <summary>
      /// Runs the base validation first, then applies rules that depend on the model.
      /// AllocationPool and ReservationPool need storage, memory and CPU all above zero. PayAsYouGo
      /// needs the per-core MHz above zero and allows storage to be omitted. For example,
      /// CpuAllocationGHz = 0 in the AllocationPool set throws, while 0.5 passes.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();
         // Any other parameter-set name matches no case and skips the model-specific checks.
         switch (ParameterSetName)
         {
            case AllocationPoolParamSet:
            case ReservationPoolParamSet:
               // StorageAllocationGB is a nullable decimal, so a null value makes the lifted
               // comparison false and lands in the throwing branch, just like 0 or a negative
               // amount.
               switch (this.StorageAllocationGB > 0)
               {
                  case true:
                     break;

                  case false:
                     throw new VimException("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB",
                         ErrorCategory.InvalidArgument,
                         Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB);
               }

               switch (MemoryAllocationGB > 0)
               {
                  case true:
                     break;

                  case false:
                     throw new VimException("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_MemoryAllocationGB",
                         ErrorCategory.InvalidArgument,
                         Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_MemoryAllocationGB);
               }

               switch(CpuAllocationGHz > 0)
               {
                  case true:
                     break;

                  case false:
                     throw new VimException("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_CpuAllocationGHz",
                         ErrorCategory.InvalidArgument,
                         Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_CpuAllocationGHz);
               }
               // Without this break the pool checks would fall through into the PayAsYouGo case,
               // which C# does not allow from a non-empty section.
               break;

            case PayAsYouGoParamSet:
               // VMCpuCoreMHz is an Int64, so 0 or any negative value is rejected here; for
               // example 1000 passes.
               switch (VMCpuCoreMHz > 0)
               {
                  case true:
                     break;

                  case false:
                     throw new VimException("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_VMCpuCoreMHz",
                         ErrorCategory.InvalidArgument,
                         Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_VMCpuCoreMHz);
               }

               // Storage is optional for PayAsYouGo. Null is accepted, and a supplied value must
               // be above zero: 0 or -5 throws, 10 matches no case and passes through.
               switch (this.StorageAllocationGB)
               {
                  case null:
                     break;

                  case var value when value.Value <= 0:
                     throw new VimException("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB",
                         ErrorCategory.InvalidArgument,
                         Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB);
               }
               break;
         }
      }

      /// <summary>
      /// A human readable name that uniquely identifies the cmdlet.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      public String Name { get; set; }

      /// <summary>
      /// Specifies allocation model.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = AllocationPoolParamSet), Alias("AllocationPoolModel")]
      public SwitchParameter AllocationModelAllocationPool { get; set; }

      /// <summary>
      /// Specifies allocation model.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = PayAsYouGoParamSet), Alias("PayAsYouGoModel")]
      public SwitchParameter AllocationModelPayAsYouGo { get; set; }

      /// <summary>
      /// Specifies allocation model.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = ReservationPoolParamSet), Alias("ReservationPoolModel")]
      public SwitchParameter AllocationModelReservationPool { get; set; }

      /// <summary>
      /// Amount of GHz commited to the virtual datacenter for use
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = AllocationPoolParamSet)]
      [Parameter(Mandatory = true, ParameterSetName = ReservationPoolParamSet)]
      public Double CpuAllocationGHz { get; set; }

      /// <summary>
      /// A human readable description of the cmdlet.
      /// </summary>
      [Parameter]
      public String Description { get; set; }

      /// <summary>
      /// Amount of memory committed to the virtual datacenter for use
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = AllocationPoolParamSet)]
      [Parameter(Mandatory = true, ParameterSetName = ReservationPoolParamSet)]
      public Decimal MemoryAllocationGB { get; set; }

      /// <summary>
      /// The <see cref="NetworkPool"/> object to be used.
      /// </summary>
      [Parameter]
      [ValidateNotNull()]
      [ObnArgumentTransformation(typeof(NetworkPool), Critical = true)]
      public NetworkPool NetworkPool { get; set; }

      /// <summary>
      /// The <see cref="Org"/> of the target organization.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Org))]
      [ViParameter(Mandatory = true)]
      public Org Org { get; set; }

      /// <summary>
      /// The <see cref="ProviderVdc"/> used to create the virtual datacenter.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(ProviderVdc))]
      [ViParameter(Mandatory = true)]
      public ProviderVdc ProviderVdc { get; set; }

      /// <summary>
      /// A set of <see cref="CIServer"/> objects that specify which servers to search on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// Nullable so that omitting it in the PayAsYouGo set can be told apart from a supplied
      /// value; it is mandatory in the two pool sets.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = AllocationPoolParamSet), Parameter(ParameterSetName = PayAsYouGoParamSet), Parameter(Mandatory = true, ParameterSetName = ReservationPoolParamSet)]
      public Decimal? StorageAllocationGB { get; set; }

      /// <summary>
      /// Only bound in the PayAsYouGo set; in the other sets it keeps its default of 0 and the
      /// validation does not look at it.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = PayAsYouGoParamSet)]
      public Int64 VMCpuCoreMHz { get; set; }

      /// <summary>
      /// isServerParameterObnOnly is false here, unlike the Remove cmdlets in this document, and
      /// the parameter name reported is "ProviderVdc".
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isServerParameterObnOnly)
      {
         // The list has exactly one element, the provider VDC in its interop form, and DoWork
         // relies on reading it back at index 0.
         moList = new[]{ ProviderVdc.ConvertToVersion<ProviderVdcInterop>() };
         parameterName = "ProviderVdc";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         TaskInterop newOrgVdcTask = null;
         // The as-cast yields null if the first element is not a ProviderVdcInterop.
         var providerVdc = moList[0] as ProviderVdcInterop;
         var networkPool = NetworkPool.ConvertToVersion<NetworkPoolInterop>();
         var destinationOrg = Org.ConvertToVersion<OrgInterop>();

         // The org must live on the same client as the provider VDC. The network pool is checked
         // the same way, but only when one was converted, because that parameter is optional.
         AssertSameClient(new[] { "ProviderVdc", "Org" }, client, destinationOrg);
         if (networkPool != null)
            AssertSameClient(new[] { "ProviderVdc", "NetworkPool" }, client, networkPool);

         // The ShouldProcess target is the provider VDC's name, not the Name given to the new VDC.
         var name = providerVdc.Name;
         // The resource string is used as a format pattern, and the allocation model's enum name
         // is inserted as its argument.
         var operation = Resources.Strings.Core_NewOrgVdc_Action;
         switch (ParameterSetName)
         {
            case AllocationPoolParamSet:
               {
                  var allocModel = OrgVdcAllocationModel.AllocationPool.ToString();
                  var actionMessage = string.Format(operation, allocModel);
                  // When ShouldProcess declines, for example under -WhatIf, newOrgVdcTask stays
                  // null and an empty list is returned.
                  if (ShouldProcess(name, actionMessage))
                  {
                     // Calling .Value is reached only after validation has rejected a null storage
                     // amount for this set.
                     newOrgVdcTask = client.OrganizationVdcService.NewAllocationPoolVdc(Name, CpuAllocationGHz,
                                                                              Description, MemoryAllocationGB, networkPool,
                                                                              destinationOrg, providerVdc, StorageAllocationGB.Value);
                  }
               }
               break;

            case PayAsYouGoParamSet:
               {
                  var allocModel = OrgVdcAllocationModel.PayAsYouGo.ToString();
                  var actionMessage = string.Format(operation, allocModel);
                  if (ShouldProcess(name, actionMessage))
                  {
                     // Storage is passed through as the nullable value, so an omitted amount
                     // reaches the service as null.
                     newOrgVdcTask = client.OrganizationVdcService.NewPayAsYouGoVdc(Name, Description, networkPool, destinationOrg,
                         providerVdc, StorageAllocationGB, VMCpuCoreMHz);
                  }
               }
               break;

            case ReservationPoolParamSet:
               {
                  var allocModel = OrgVdcAllocationModel.ReservationPool.ToString();
                  var actionMessage = string.Format(operation, allocModel);
                  if (ShouldProcess(name, actionMessage))
                  {
                     newOrgVdcTask = client.OrganizationVdcService.NewReservationPoolVdc(Name, CpuAllocationGHz,
                                                                               Description, MemoryAllocationGB, networkPool,
                                                                               destinationOrg, providerVdc, StorageAllocationGB.Value);
                  }
               }
               break;

            default:
               newOrgVdcTask = null;
               break;
         }

         // A task is added only if a service call was made, so callers receive an empty list
         // rather than a null entry.
         var retVal = new List<TaskInterop>();
         if (newOrgVdcTask != null)
            retVal.Add(newOrgVdcTask);

         return retVal;
      }
   }
}
