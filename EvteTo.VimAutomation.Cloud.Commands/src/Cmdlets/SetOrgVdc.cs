using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation;
using VimExceptionTypes = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using NetworkPool = EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Updates an organization VDC.
   /// </summary>
   [Cmdlet("Set", "OrgVdc", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(OrgVdc))]
   public class SetOrgVdc : CIBaseCmdlet
   {
      /// <summary>
      /// This method provides the validation of the cmdlet parameters 
      /// at BeginProcessing time of the cmdlet. It is a virtual method 
      /// to allow the derived cmdlets to override this method and 
      /// provide the specific validation logic.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // The next 3 validation statements participate together so they can be
         // applied either individually or any 2, or 3 of them together
         AssertPositiveArgument(NetworkMaxCount, NetworkMaxCountParameterName);
         // Each count is checked only when it was given; an omitted value stays null and passes,
         // so any subset of the three can be set.
         AssertPositiveArgument(NicMaxCount, NicMaxCountParameterName);
         // Zero is rejected as well as negatives, since the check uses less-than-or-equal.
         AssertPositiveArgument(VMMaxCount, VMMaxCountParameterName);

         // The nullable backing field is checked, not the property, so an omitted storage value is
         // skipped rather than read as zero.
         AssertPositiveArgument(_storageAllocationGB, StorageAllocationGbParameterName);
      }

      /// <summary>
      /// Null means not supplied and is allowed; only a supplied value of 0 or less throws.
      /// </summary>
      private static void AssertPositiveArgument(decimal? argumentValue, string parameterName)
      {
         if (argumentValue.HasValue && argumentValue.Value <= 0)
            ThrowNotPositiveArgumentException(parameterName);
      }

      private static void ThrowNotPositiveArgumentException(string parameterName)
      {
         // The message comes from a resource key shared with the create cmdlet, and only the
         // parameter name is filled into it.
         throw new VimExceptionTypes.VimException(
            "Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_BadArgument_Positive",
            VimExceptionTypes.ErrorCategory.InvalidArgument,
            string.Format(Commands.Resources.Strings.Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_BadArgument_Positive, parameterName),
            VimExceptionTypes.VimExceptionSeverity.Normal,
            null, null, null, null);
      }
      
      /// <summary>
      /// This method computes the set of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value. It is called
      /// by the common base CmdLet class before ValidateMoList()
      /// 
      /// Derived cmdlet classes that involve operations on a list of MoRefs
      /// or objects (derived from ViObject_1_0 class) are required to override
      /// this method.
      /// </summary>
      /// <param name="moList">List of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value.
      /// </param>
      /// <param name="parameterName">Name of the cmdlet parameter from which 
      /// the moList is retrieved, used for logging purpose.
      /// </param>
      /// <param name="isServerParameterObnOnly">
      /// Value of the IsServerParameterObnOnly property of the derived cmdlet, 
      /// used later in the ResolveCurrentConnection method.
      /// </param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, 
         out string parameterName, 
         out bool isServerParameterObnOnly)
      {
         // Only the OrgVdc parameter feeds the list, so DoWork can cast every item to
         // OrgVdcInterop.
         moList = MoHelper.ConvertToVersion<OrgVdcInterop>(OrgVdc).ToArray();
         parameterName = "OrgVdc";
         // The connection is resolved from the Server parameter or the default server, never from
         // the OrgVdc objects.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Virtual method for the cmdlet specific data transformation.
      /// Usually converts the MoList objects to versioned objects and 
      /// casts or converts the client object if needed.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // One task is added for each confirmed VDC; declined VDCs add nothing.
         List<TaskInterop> result = new List<TaskInterop>();

         // IMPORTANT NOTE: Do not continue further down the line (inside the foreach) 
         // with this "_networkPool" parameter validation, until the NetworkPool object has been 
         // versioned, because its version must match the OrgVdc client..

         // a) convert Cmdlet Parameter values to their respective version-centric Interop values
         NetworkPoolInterop interopNetworkPool = MoHelper.ConvertToVersion<NetworkPoolInterop>(_networkPool);

         // b0) MANDATORY: Check for server identity of the identified NetworkPool 
         // parameter here, at the BL level, after its conversion to Interop.
         // If NetworkPool not specified as cmdlet parameter, noting is done.
         if (interopNetworkPool != null)
         {
            // Runs once, before the loop, so a pool from a different server stops the whole call
            // before any VDC is changed.
            AssertSameClient(new string[] {
               "OrgVdc", "NetworkPool" },
               client, 
               new CIObjectInterop[] { interopNetworkPool });
         }

         // c) proceed with operational validation
         client.ConnectivityService.AssertUserIsSysAdmin(Commands.Resources.Strings.Core_SetOrgVdc_Action);

         // d) for all determined client objects
         foreach (VIObjectCoreInterop moItem in moList)
         {
            // This cast relies on GetMoListFromCmdletParameter having built moList only from
            // OrgVdc values.
            var orgVdcInterop = (OrgVdcInterop)moItem;

            // creates a scope for the to-be-logged action
            string shouldProcessACTION = Commands.Resources.Strings.Core_SetOrgVdc_Action;
            // creates a scope where the to-be-logged action will be applied
            string shouldProcessTARGET = String.Format(Commands.Resources.Strings.Core_SetOrgVdc_Target, orgVdcInterop.Name);

            // here, in this if-statement, the target and action is to be filled with details
            // and will be used for logging only this particular action if the WhatIf switch
            // is set. see the linked text for in-depth info
            // + http://stackoverflow.com/questions/12362992/the-whatif-switch-in-powershell-cmdlets
            if (ShouldProcess(shouldProcessTARGET, shouldProcessACTION))
            {
               // The arguments are positional, so their order must match the SetOrgVdc signature
               // exactly; swapping two of the same type would compile and send wrong values.
               result.Add(
                  client.OrganizationVdcService.SetOrgVdc(
                     orgVdcInterop,                                 // for now, no default value has been specified and we pass if as is
                     _cpuAllocationGhz,
                     _cpuGuaranteedPercent,                         // for now, no default value has been specified and we pass if as is
                     Description,                                   // for now, no default value has been specified and we pass if as is
                     _descriptionSpecified,
                     _isEnabled,                                    // for now, no default value has been specified and we pass if as is
                     _memoryAllocationGB,
                     _memoryGuaranteedPercent,                      // for now, no default value has been specified and we pass if as is
                     Name,                                          // for now, no default value has been specified and we pass if as is
                     NetworkMaxCount,                               // for now, no default value has been specified and we pass if as is
                     _networkMaxCountSpecified,
                     interopNetworkPool,                            // for now, no default value has been specified and we pass if as is
                     _networkPoolSpecified,
                     NicMaxCount,                                   // for now, no default value has been specified and we pass if as is
                     _nicMaxCountSpecified,
                     _storageAllocationSpecified,                   // for now, no default value has been specified and we pass if as is
                     _storageAllocationGB,
                     _thinProvisioned,                              // for now, no default value has been specified and we pass if as is
                     _useFastProvisioning,                          // for now, no default value has been specified and we pass if as is
                     _vmCpuCoreMHz,                                 // for now, no default value has been specified and we pass if as is
                     VMMaxCount,                                    // for now, no default value has been specified and we pass if as is
                     _vmMaxCountSpecified                           // for now, no default value has been specified and we pass if as is
                     ));
            }
         }

         return result;
      }

      /// <summary>
      /// The VDC to be updated.
      /// </summary>
      [Parameter(
         Mandatory = true,
         Position = 0,
         ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(OrgVdc))]
      [ViParameter(
         Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public OrgVdc[] OrgVdc { get; set; }

      /// <summary>
      /// The name of the VDC.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// The description of the VDC.
      /// </summary>
      [Parameter]
      public string Description 
      {
         // Setting Description, even to null or empty, marks it as specified so the service can
         // tell clearing it apart from leaving it unchanged.
         get { return _description; }
         set
         {
            _description = value;
            _descriptionSpecified = true;
         }
      }


      /// <summary>
      /// Allocated units of CPU resource for the VDC.
      /// </summary>
      [Parameter]
      [ValidatePositive]
      public double CpuAllocationGHz
      {
         // The getter shows 0 when the value was never set, but DoWork passes the nullable field,
         // so an omitted value reaches the service as null, not 0.
         get { return _cpuAllocationGhz.GetValueOrDefault(0); }
         set { _cpuAllocationGhz = value; }
      }
      private double? _cpuAllocationGhz;

      /// <summary>
      /// Percentage of allocation guaranteed for VMs inside the VDC. 0 means the allocation is elastic.
      /// </summary>
      [Parameter]
      [ValidatePositive]
      [ValidateRange(0, 100)]
      public int CpuGuaranteedPercent
      {
         // An unset value reads as 0 here but stays null in the field that is passed on.
         get { return _cpuGuaranteedPercent.GetValueOrDefault(0); }
         set { _cpuGuaranteedPercent = value; }
      }
      private int? _cpuGuaranteedPercent;

      /// <summary>
      /// Is the VDC enabled.
      /// </summary>
      [Parameter]
      public bool Enabled
      {
         // An unset value reads as false, but the nullable field that is passed on keeps "not
         // given" separate from false.
         get { return _isEnabled.GetValueOrDefault(false); }
         set { _isEnabled = value; }
      }
      private bool? _isEnabled;

      /// <summary>
      /// Allocated units of RAM resource for the VDC.
      /// </summary>
      [Parameter]
      [ValidatePositive]
      public decimal MemoryAllocationGB
      {
         // 0 is only what the getter shows; the nullable field keeps "not given" separate from a
         // value.
         get { return _memoryAllocationGB.GetValueOrDefault(0); }
         set { _memoryAllocationGB = value; }
      }
      private decimal? _memoryAllocationGB;

      /// <summary>
      /// Percentage of allocation guaranteed for VMs inside the VDC. 0 means the allocation is elastic.
      /// </summary>
      [Parameter]
      [ValidatePositive]
      [ValidateRange(0, 100)]
      public int MemoryGuaranteedPercent
      {
         get { return _memoryGuaranteedPercent.GetValueOrDefault(0); }
         set { _memoryGuaranteedPercent = value; }
      }
      private int? _memoryGuaranteedPercent;

      /// <summary>
      /// Max number of virtual networks that the users in the VDC can deploy/have.
      /// </summary>
      [Parameter]
      public int? NetworkMaxCount
      {
         // Passed to the service together with _networkMaxCountSpecified, so an explicit null can
         // be told apart from an omitted parameter.
         get { return _networkMaxCount; }
         set
         {
            _networkMaxCount = value;
            _networkMaxCountSpecified = true;
         }
      }
      private int? _networkMaxCount;
      private bool _networkMaxCountSpecified = false;

      /// <summary>
      /// Network pool to Org vdc mapping.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(NetworkPool))]
      public NetworkPool NetworkPool
      {
         // The pool is kept unconverted here; DoWork converts it to the client's interop version
         // before it is compared or used.
         get { return _networkPool; }
         set
         {
            // The specified flag is set even for null, so passing the parameter with no value can
            // be told apart from leaving it out.
            _networkPool = value;
            _networkPoolSpecified = true;
         }
      }
      private NetworkPool _networkPool;
      private bool _networkPoolSpecified = false;

      /// <summary>
      /// Max number of NICs that the users in the VDC can have attached to VMs.
      /// </summary>
      [Parameter]
      public int? NicMaxCount
      {
         get { return _nicMaxCount; }
         set
         {
            _nicMaxCount = value;
            _nicMaxCountSpecified = true;
         }
      }
      private int? _nicMaxCount;
      private bool _nicMaxCountSpecified = false;

      /// <summary>
      /// Allocated units of storage for the VDC.
      /// </summary>
      [Parameter]
      public decimal? StorageAllocationGB
      {
         // With no value, the getter returns 0 rather than null even though the type is nullable;
         // validation and DoWork read the field instead.
         get { return _storageAllocationGB.GetValueOrDefault(); }
         set
         {
            // The flag is set before the value, and both change together on every set, including a
            // null one.
            _storageAllocationSpecified = true;
            _storageAllocationGB = value;
         }
      }
      private decimal? _storageAllocationGB;
      private bool _storageAllocationSpecified = false;

      /// <summary>
      /// Will storage be thin provisioned (true) or not (false).
      /// </summary>
      [Parameter]
      public bool ThinProvisioned
      {
         // Like the other flags, an unset value reads as false while the field passed on stays
         // null.
         get { return _thinProvisioned.GetValueOrDefault(false); }
         set { _thinProvisioned = value; }
      }
      private bool? _thinProvisioned;

      /// <summary>
      /// Will fast provisioning be enabled (true) or not (false).
      /// </summary>
      [Parameter]
      public bool UseFastProvisioning
      {
         get { return _useFastProvisioning.GetValueOrDefault(false); }
         set { _useFastProvisioning = value; }
      }
      private bool? _useFastProvisioning;

      /// <summary>
      /// Max VM CPU speed that the users in the VDC can have.
      /// </summary>
      [Parameter]
      public long VMCpuCoreMHz
      {
         // The getter shows 0 when unset, but DoWork passes the nullable field.
         get { return _vmCpuCoreMHz.GetValueOrDefault(0); }
         set { _vmCpuCoreMHz = value; }
      }
      private long? _vmCpuCoreMHz;

      /// <summary>
      /// Max number of VMs that the users in the VDC can have.
      /// </summary>
      [Parameter]
      public int? VMMaxCount
      {
         get { return _vmMaxCount; }
         set
         {
            // The flag records that the parameter was passed at all, separate from whether its
            // value is null.
            _vmMaxCount = value;
            _vmMaxCountSpecified = true;
         }
      }
      private int? _vmMaxCount;
      private bool _vmMaxCountSpecified = false;

      /// <summary>
      /// Server to operate against.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      // internals for backing fields/parameters
      private const string NetworkMaxCountParameterName = "NetworkMaxCount";
      private const string NicMaxCountParameterName = "NicMaxCount";
      private string _description;
      /// <summary>
      /// Description is the only parameter here with a manual specified flag and no nullable field,
      /// because null is a real value for a string.
      /// </summary>
      private bool _descriptionSpecified = false;
      private const string StorageAllocationGbParameterName = "StorageAllocationGB";
      private const string VMMaxCountParameterName = "VMMaxCount";
   }
}
