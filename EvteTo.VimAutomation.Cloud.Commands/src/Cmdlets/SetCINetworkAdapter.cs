/*
 * Updates the connection, IP, MAC, network and primary settings of virtual machine network
 * adapters and writes each updated adapter. Optional parameters are kept in nullable fields or
 * paired with "specified" flags, so DoWork can tell an omitted parameter from a real value.
 * TryValidateParameterList_OnBeginProcessing rejects calls that set nothing or combine conflicting
 * options before any adapter is processed. DoWork then converts the optional vApp network, checks
 * that it comes from the same client as the adapters, and asks the network adapter service to
 * apply the change to each confirmed adapter.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    [Cmdlet(VerbsCommon.Set, Nouns.CINetworkAdapter,
        ConfirmImpact = ConfirmImpact.Medium,
        SupportsShouldProcess = true)]
    [OutputType(typeof(CINetworkAdapter))]
    public class SetCINetworkAdapter : CIBaseCmdlet
    {
        #region Parameters

        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        [Alias("NIC")]
        public CINetworkAdapter[] NetworkAdapter { get; set; }

        /// <summary>
        /// Reads as false when unset. DoWork passes _isConnected instead, where null marks the
        /// parameter as not given.
        /// </summary>
        [Parameter]
        public bool Connected
        {
            get { return _isConnected.GetValueOrDefault(); }
            set { _isConnected = value; }
        }
        private bool? _isConnected;

        [Parameter]
        [ValidateNotNull]
        public IPAddress IPAddress { get; set; }

        /// <summary>
        /// Reads as Unknown when unset. Validation and DoWork use the nullable backing field
        /// instead.
        /// </summary>
        [Parameter]
        public IPAddressAllocationMode IPAddressAllocationMode
        {
            get { return _ipAddressAllocationMode ?? IPAddressAllocationMode.Unknown; }
            set { _ipAddressAllocationMode = value; }
        }
        private IPAddressAllocationMode? _ipAddressAllocationMode;

        [Parameter]
        [ValidateNotNullOrEmpty]
        public String MACAddress { get; set; }

        /// <summary>
        /// Setting this, even to null, marks the network as specified, so DoWork can pass a null
        /// network together with _networkSpecified true.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIVAppNetwork), Critical = true)]
        public CIVAppNetwork VAppNetwork {
            get { return _vAppNetwork; }
            set {
                _networkSpecified = true;
                _vAppNetwork = value;
            }
        }
        
        /// <summary>
        /// The setter records that the switch was given. Validation then rejects -Primary:$false.
        /// </summary>
        [Parameter]
        public SwitchParameter Primary
        {
            get { return _primary; }
            set
            {
                _primary = value;
                _primarySpecified = true;
            }
        }

        private bool _primary;
        private bool _primarySpecified;
        private bool _networkSpecified;
        private CIVAppNetwork _vAppNetwork;

        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        [Parameter]
        public SwitchParameter ResetMACAddress { get; set; }

        #endregion

        #region Parameter names constants

        /// <summary>
        /// Parameter names used in error messages; they must match the property names above.
        /// </summary>
        private const string IPAddressAllocationModeParameterName = "IPAddressAllocationMode";
        private const string MACAddressParameterName = "MACAddress";
        private const string ResetMACAddressParameterName = "ResetMACAddress";
        private const string PrimaryParameterName = "Primary";

        #endregion
        
        /// <summary>
        /// Runs the base validation first, then throws on the first rule that is broken. The rules,
        /// in order: nothing was specified; ResetMACAddress was given with a non-empty MACAddress;
        /// the allocation mode is Unknown or None; or Primary was set explicitly to false.
        /// </summary>
        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            base.TryValidateParameterList_OnBeginProcessing();

            if (!AreAnyParamsSpecified())
            {
                throw new CIException("Core_SetCINetworkAdapter_NoParametersSpecified",
                    ErrorCategory.InvalidOperation,
                    Strings.Core_SetCINetworkAdapter_NoParametersSpecified);
            }

            if (ResetMACAddress && !String.IsNullOrEmpty(MACAddress))
            {
                throw new CIException("Core_SetCINetworkAdapter_InvalidMacParameterCombination",
                    ErrorCategory.InvalidArgument,
                    String.Format(Strings.Core_SetCINetworkAdapter_InvalidMacParameterCombination,
                                  ResetMACAddressParameterName, MACAddressParameterName));
            }

            // Comparing an unset nullable gives false, so this check fires only when a mode was
            // given, which also keeps .Value below from failing. For example,
            // -IPAddressAllocationMode None throws, while omitting the parameter passes.
            if (_ipAddressAllocationMode == IPAddressAllocationMode.Unknown ||
                _ipAddressAllocationMode == IPAddressAllocationMode.None)
            {
                throw new InvalidArgument("Core_SetCINetworkAdapter_InvalidIpAddressAllocationMode",
                                          String.Format(
                                              Strings.Core_SetCINetworkAdapter_InvalidIpAddressAllocationMode,
                                              _ipAddressAllocationMode.Value,
                                              IPAddressAllocationModeParameterName),
                                          IPAddressAllocationModeParameterName);

            }

            // -Primary alone sets _primarySpecified true and _primary true, and passes.
            // -Primary:$false sets them to true and false, and throws.
            if (_primarySpecified && !_primary)
            {
                throw new InvalidArgument("Core_SetCINetworkAdapter_PrimarySetToFalse",
                          Strings.Core_SetCINetworkAdapter_PrimarySetToFalse,
                          PrimaryParameterName);
            }

        }

        /// <summary>
        /// True when at least one change parameter was given; Server and NetworkAdapter don't
        /// count. An empty MACAddress is rejected by its validation attribute, so MACAddress !=
        /// null means a value was given.
        /// </summary>
        private bool AreAnyParamsSpecified()
        {
            return _isConnected.HasValue ||
                   IPAddress != null ||
                   _ipAddressAllocationMode.HasValue ||
                   MACAddress != null ||
                   _primarySpecified ||
                   ResetMACAddress ||
                   _networkSpecified;
        }

        #region BaseCmdlet implementation
        
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(NetworkAdapter);
            parameterName = "NetworkAdapter";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            string actionMessage = Strings.Core_SetCINetworkAdapter_Action;

            // Converted once per call and used for every adapter. The same-client check below runs
            // only when the conversion gives an object.
            var vAppNetworkInterop = MoHelper.ConvertToVersion<CIVAppNetworkInterop>(VAppNetwork);
            
            if (vAppNetworkInterop != null)
            {
                AssertSameClient(new[] { "NetworkAdapter", "VAppNetwork" }, client, vAppNetworkInterop);
            }
            
            foreach (var networkAdapter in CommonUtil.DowncastList<VIObjectCoreInterop, CINetworkAdapterInterop>(moList))
            {
                // The target names the adapter's index and its VM, so each adapter gets its own
                // confirmation.
                string shouldProcessTarget = string.Format(Strings.Core_SetCINetworkAdapter_Target,
                                                           networkAdapter.Index,
                                                           networkAdapter.VM.Name);
                if (ShouldProcess(shouldProcessTarget, actionMessage))
                {
                    CINetworkAdapterInterop updatedAdapterInterop;

                    try
                    {
                        // The nullable fields are passed as they are, so the service can see which
                        // options were omitted. _primary goes without _primarySpecified; after
                        // validation, false can only mean the switch was omitted.
                        updatedAdapterInterop = client.NetworkAdapterService.SetCINetworkAdapter(networkAdapter,
                            _isConnected,
                            IPAddress,
                            _ipAddressAllocationMode,
                            ResetMACAddress,
                            MACAddress,
                            _networkSpecified,
                            vAppNetworkInterop,
                            _primary);
                    }
                    catch (VimException exception)
                    {
                        // The error service handles the VimException, and the loop moves on to the
                        // next adapter. Nothing is written for the adapter that failed.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                        continue;
                    }

                    WriteObject(updatedAdapterInterop);
                }
            }

            // All the operations are synchronous, so we return an empty list. The Cmdlet framework will ignore this if
            // the Server.RetryCount metadata is set to zero.
            return new List<TaskInterop>();
        }
        #endregion
    }
}
