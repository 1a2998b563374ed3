 /*
  * Translates between the cloud API's raw values (integers, API strings such as "POWERED_ON" or
  * "vmx-07", and query-service spellings) and the module's own enum types, in both directions
  * where a pair exists. Every method is a stateless static lookup with no shared fields, so calls
  * can come in any order. Most lookups fall back to an Unknown member or a default action for
  * input they don't recognise instead of throwing. The exceptions are
  * ConvertCloudVAppStatusToQueryServiceFormat, which throws on an unlisted status, and the methods
  * that call a string method on their argument, which throw on null. Several methods are inverses
  * of each other and must change together: ConvertToCloudOrganizationVdcAllocationModel with
  * ConvertToApiString, ConvertToAccessLevel with ConvertToApiAccessLevel, and the start and stop
  * action pairs.
  */
 using System;
using VIView = EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.Sdk.Types.V1;

using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Util10
{
    public static class EnumConvertionUtil
    {
        /// <summary>
        /// Maps the integer status of a provider VDC: -1 is CreationFailed, 0 is NotReady, 1 is
        /// Ready and 3 is Unrecognized. The value 2, null and any other number all give Unknown,
        /// because retVal starts as Unknown and the default case leaves it there.
        /// </summary>
        public static ProviderVdcStatus ConvertIntToCloudCloudProviderVdcStatus(int? status)
        {
            ProviderVdcStatus retVal = ProviderVdcStatus.Unknown;
            switch (status)
            {
                case -1:
                    retVal = ProviderVdcStatus.CreationFailed;
                    break;
                case 0:
                    retVal = ProviderVdcStatus.NotReady;
                    break;
                case 1:
                    retVal = ProviderVdcStatus.Ready;
                    break;
                case 2:
                    retVal = ProviderVdcStatus.Unknown;
                    break;
                case 3:
                    retVal = ProviderVdcStatus.Unrecognized;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the member only when the integer equals one of the four members' values, so the
        /// result is always a defined CIPortGroupScopeType. An integer such as 99 yields Unknown
        /// rather than the undefined enum value a plain cast would produce.
        /// </summary>
        public static CIPortGroupScopeType ConvertIntToCloudPortGroupScopeType(int value)
        {
            CIPortGroupScopeType type;

            switch (value)
            {
                case (int)CIPortGroupScopeType.Unshared:
                    type = CIPortGroupScopeType.Unshared;
                    break;
                case (int)CIPortGroupScopeType.Both:
                    type = CIPortGroupScopeType.Both;
                    break;
                case (int)CIPortGroupScopeType.Star:
                    type = CIPortGroupScopeType.Star;
                    break;
                case (int)CIPortGroupScopeType.Unknown:
                    type = CIPortGroupScopeType.Unknown;
                    break;
                default:
                    type = CIPortGroupScopeType.Unknown;
                    break;
            }

            return type;
        }

        public static CIVAppStatus ConvertCloudVAppStatus(string status)
        {
            CIVAppStatus cloudStatus = CIVAppStatus.Unknown;
            // Underscores are stripped so API spellings like "POWERED_ON" become "POWEREDON",
            // which the case-insensitive Enum.Parse below matches to the PoweredOn member. A null
            // status throws here, before the try block is entered.
            status = status.Replace("_", "");
            try
            {
                cloudStatus = (CIVAppStatus)Enum.Parse(typeof(CIVAppStatus), status, true);
            }
            catch
            {
                // Any parse failure, such as a name with no matching member, falls back to Unknown
                // instead of propagating.
                cloudStatus = CIVAppStatus.Unknown;
            }
            return cloudStatus;
        }

        /// <summary>
        /// Builds the query-service spelling of a status. Each member maps to its upper-case,
        /// underscore-separated API name, except ChildrenWithDifferentStatus, which the query
        /// service calls "MIXED". A member added to CIVAppStatus without a case here makes this
        /// method throw ArgumentOutOfRangeException.
        /// </summary>
        public static string ConvertCloudVAppStatusToQueryServiceFormat(CIVAppStatus status)
        {
            string res = null;
            switch(status)
            {
                case CIVAppStatus.FailedCreation:
                    res = "FAILED_CREATION";
                    break;
                case CIVAppStatus.Unresolved:
                    res = "UNRESOLVED";
                    break;
                case CIVAppStatus.Resolved:
                    res = "RESOLVED";
                    break;
                case CIVAppStatus.Deployed:
                    res = "DEPLOYED";
                    break;
                case CIVAppStatus.Suspended:
                    res = "SUSPENDED";
                    break;
                case CIVAppStatus.PoweredOn:
                    res = "POWERED_ON";
                    break;
                case CIVAppStatus.WaitingForInput:
                    res = "WAITING_FOR_INPUT";
                    break;
                case CIVAppStatus.Unknown:
                    res = "UNKNOWN";
                    break;
                case CIVAppStatus.Unrecognized:
                    res = "UNRECOGNIZED";
                    break;
                case CIVAppStatus.PoweredOff:
                    res = "POWERED_OFF";
                    break;
                case CIVAppStatus.InconsistentState:
                    res = "INCONSISTENT_STATE";
                    break;
                case CIVAppStatus.ChildrenWithDifferentStatus:
                    res = "MIXED";
                    break;
                case CIVAppStatus.DescriptorPending:
                    res = "DESCRIPTOR_PENDING";
                    break;
                case CIVAppStatus.CopyingContents:
                    res = "COPYING_CONTENTS";
                    break;
                case CIVAppStatus.DiskContentsPending:
                    res = "DISK_CONTENTS_PENDING";
                    break;
                case CIVAppStatus.Quarantined:
                    res = "QUARANTINED";
                    break;
                case CIVAppStatus.QuarantineExpired:
                    res = "QUARANTINE_EXPIRED";
                    break;
                case CIVAppStatus.Rejected:
                    res = "REJECTED";
                    break;
                case CIVAppStatus.TransferTimeout:
                    res = "TRANSFER_TIMEOUT";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("status");
            }
            return res;
        }

        /// <summary>
        /// Matches the API allocation model name case-sensitively. The API's "AllocationVApp" is
        /// surfaced as PayAsYouGo, and null or any other string gives Unknown. ConvertToApiString
        /// performs the reverse mapping.
        /// </summary>
        public static OrgVdcAllocationModel ConvertToCloudOrganizationVdcAllocationModel(string allocationModel)
        {
            OrgVdcAllocationModel model;

            switch (allocationModel)
            {
                case "AllocationVApp":
                    model = OrgVdcAllocationModel.PayAsYouGo;
                    break;
                case "AllocationPool":
                    model = OrgVdcAllocationModel.AllocationPool;
                    break;
                case "ReservationPool":
                    model = OrgVdcAllocationModel.ReservationPool;
                    break;
                default:
                    model = OrgVdcAllocationModel.Unknown;
                    break;
            }
            return model;
        }

        /// <summary>
        /// Inverse of ConvertToCloudOrganizationVdcAllocationModel, turning PayAsYouGo back into
        /// "AllocationVApp". Unknown and any other member return null, so callers must handle a
        /// missing API value.
        /// </summary>
        public static string ConvertToApiString(OrgVdcAllocationModel allocationModel)
        {
            switch (allocationModel)
            {
                case OrgVdcAllocationModel.AllocationPool:
                    return "AllocationPool";
                    
                case OrgVdcAllocationModel.PayAsYouGo:
                    return "AllocationVApp";

                case OrgVdcAllocationModel.ReservationPool:
                    return "ReservationPool";

                default:
                    return null;
            }
        }

        /// <summary>
        /// Both "FAILED_CREATION" and "ERROR" collapse to Error. Matching is case-sensitive, so
        /// "ready" or null gives Unknown.
        /// </summary>
        public static OrgVdcStatus ConvertToCloudOrganizationVdcStatus(string status)
        {
            OrgVdcStatus orgVdcStatus;

            switch (status)
            {
                case "FAILED_CREATION":
                case "ERROR":
                    orgVdcStatus = OrgVdcStatus.Error;
                    break;
                case "NOT_READY":
                    orgVdcStatus = OrgVdcStatus.NotReady;
                    break;
                case "READY":
                    orgVdcStatus = OrgVdcStatus.Ready;
                    break;
                default:
                    orgVdcStatus = OrgVdcStatus.Unknown;
                    break;
            }

            return orgVdcStatus;
        }

        /// <summary>
        /// Recognises only the hardware-version strings "vmx-04", "vmx-07", "vmx-08" and "vmx-09";
        /// anything else, such as "vmx-10" or null, stays Unknown. ConvertVMVersionFromView applies
        /// the same table, so a change here usually belongs there too.
        /// </summary>
        public static VIView.VMVersion ConvertToVMVersion(string vmVersionString)
        {
            VIView.VMVersion vMVersion = VIView.VMVersion.Unknown;
            switch (vmVersionString)
            {
                case "vmx-04":
                    vMVersion = VIView.VMVersion.v4;
                    break;
                case "vmx-07":
                    vMVersion = VIView.VMVersion.v7;
                    break;
                case "vmx-08":
                    vMVersion = VIView.VMVersion.v8;
                    break;
                case "vmx-09":
                    vMVersion = VIView.VMVersion.v9;
                    break;
                default:
                    break;
            }
            return vMVersion;
        }

        /// <summary>
        /// Chooses the network type from linkType, using the isLinked flag only when linkType is 1.
        /// A value of 0 is Routed whatever isLinked says. A value of 1 is Isolated when isLinked is
        /// true (the default) and Direct otherwise. A value of 2 is NativeVlan, and any other
        /// number is Unknown.
        /// </summary>
        public static OrgNetworkType GetOrganizationNetworkType(int linkType, bool isLinked = true)
        {
            OrgNetworkType orgNetworkType = OrgNetworkType.Unknown;
            if (linkType == 0)
            {
                orgNetworkType = OrgNetworkType.Routed;
            }
            else if (linkType == 1 && isLinked)
            {
                orgNetworkType = OrgNetworkType.Isolated;
            }
            else if (linkType == 1 && !isLinked)
            {
                orgNetworkType = OrgNetworkType.Direct;
            }
            else if (linkType == 2)
            {
                orgNetworkType = OrgNetworkType.NativeVlan;
            }
            return orgNetworkType;
        }

        public static TaskState ConvertToTaskStatus(string status)
        {
            TaskState tState;
            // Trim and ToLower make the match tolerant of case and padding, so " Running " gives
            // Running. "prerunning" counts as Queued, and "canceled", "aborted" and "error" all
            // count as Error. A null status throws here.
            switch (status.Trim().ToLower())
            {
                case "queued":
                case "prerunning":
                    tState = TaskState.Queued;
                    break;
                case "running":
                    tState = TaskState.Running;
                    break;
                case "success":
                    tState = TaskState.Success;
                    break;
                case "canceled":
                case "aborted":
                case "error":
                    tState = TaskState.Error;
                    break;
                default:
                    tState = TaskState.Unknown;
                    break;
            }
            return tState;
        }
        
        /// <summary>
        /// Builds a member name from the number: for example, 7 gives "v7", which parses to v7. A
        /// null input skips parsing and returns Unknown.
        /// </summary>
        public static VIView.VMVersion ConvertVMVersionFromQueryResult(int? vmVersion)
        {
            var result = VIView.VMVersion.Unknown;
            if (vmVersion.HasValue)
            {
                string version = "v" + vmVersion.Value;
                try
                {
                    // Enum.Parse throws ArgumentException for a name with no matching member, such
                    // as "v99". The catch swallows it, so result keeps its initial Unknown.
                    result = (VIView.VMVersion)Enum.Parse(typeof(VIView.VMVersion), version, true);
                }
                catch (ArgumentException)
                {
                    //Do nothing, version will be VMVersion.NONE by default
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same vmx string table as ConvertToVMVersion. A null systemType returns Unknown
        /// without entering the switch, and unlisted strings hit the default case.
        /// </summary>
        public static VIView.VMVersion ConvertVMVersionFromView(string systemType)
        {
            VIView.VMVersion vmVersion = VIView.VMVersion.Unknown;
            if (systemType != null)
            {
                switch (systemType)
                {
                    case "vmx-04":
                        vmVersion = VIView.VMVersion.v4;
                        break;
                    case "vmx-07":
                        vmVersion = VIView.VMVersion.v7;
                        break;
                    case "vmx-08":
                        vmVersion = VIView.VMVersion.v8;
                        break;
                    case "vmx-09":
                        vmVersion = VIView.VMVersion.v9;
                        break;
                    default:
                        vmVersion = VIView.VMVersion.Unknown;
                        break;
                }
            }
            return vmVersion;
        }

        /// <summary>
        /// Returns true for exactly six statuses: PoweredOn, PoweredOff,
        /// ChildrenWithDifferentStatus, Suspended, Deployed and Resolved. Every other status,
        /// including Unknown and the transfer or quarantine states, gives false.
        /// </summary>
        public static bool IsAggregatedStatus(CIVAppStatus civAppStatus)
        {
            bool isAggregatedStatus = false;
            switch (civAppStatus)
            {
                case CIVAppStatus.PoweredOn:
                case CIVAppStatus.PoweredOff:
                case CIVAppStatus.ChildrenWithDifferentStatus:
                case CIVAppStatus.Suspended:
                case CIVAppStatus.Deployed:
                case CIVAppStatus.Resolved:
                    isAggregatedStatus = true;
                    break;
            }
            return isAggregatedStatus;
        }

        /// <summary>
        /// Lower-cases the API value with the invariant culture, so "ReadOnly" and "READONLY" both
        /// give Read and "Change" gives ReadWrite. Unmatched strings give Unknown, and null throws.
        /// </summary>
        public static AccessLevel ConvertToAccessLevel(string accessLevel)
        {
            AccessLevel result = AccessLevel.Unknown;
            switch (accessLevel.ToLowerInvariant())
            {
                case "fullcontrol":
                    result = AccessLevel.FullControl;
                    break;

                case "readonly":
                    result = AccessLevel.Read;
                    break;

                case "change":
                    result = AccessLevel.ReadWrite;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Reverse of ConvertToAccessLevel, using the API's mixed-case spellings. Unknown and any
        /// unlisted member come back as the literal string "Unknown", not null.
        /// </summary>
        public static string ConvertToApiAccessLevel(AccessLevel accessLevel)
        {
            string result = "Unknown";
            switch (accessLevel)
            {
                case AccessLevel.Read:
                    result = "ReadOnly";
                    break;

                case AccessLevel.ReadWrite:
                    result = "Change";
                    break;

                case AccessLevel.FullControl:
                    result = "FullControl";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns null only when the input is null. Otherwise it parses the member name
        /// case-insensitively, and any parse failure gives Unknown rather than null.
        /// </summary>
        public static IPAddressAllocationMode? ConvertToIpAllocationMode(string ipAddressingMode)
        {
            IPAddressAllocationMode? allocationMode = null;
                                         
            if (ipAddressingMode != null)
            {
                try
                {
                    // Enum.Parse returns a boxed enum, which the as-cast unboxes into the
                    // nullable. Enum.Parse also accepts numeric strings, so "2" yields the value 2
                    // whether or not a member defines it.
                    allocationMode = Enum.Parse(typeof(IPAddressAllocationMode), ipAddressingMode, true) as
                                     IPAddressAllocationMode?;
                }
                catch (Exception)
                {
                    allocationMode = IPAddressAllocationMode.Unknown;
                }
        }
            return allocationMode;
        }
        
        /// <summary>
        /// Case-sensitive: only "powerOn" and "none" are recognised. Anything else, including null,
        /// keeps the PowerOn default.
        /// </summary>
        public static CIVMStartAction ConvertToVAppStartAction(string startAction)
        {
            CIVMStartAction actionType = CIVMStartAction.PowerOn;
            switch (startAction)
            {
                case "powerOn":
                    actionType = CIVMStartAction.PowerOn;
                    break;
                case "none":
                    actionType = CIVMStartAction.None;
                    break;
            }
            return actionType;
        }

        
        /// <summary>
        /// Case-sensitive: "guestShutdown" gives ShutDown. Any other string, including null, keeps
        /// the PowerOff default.
        /// </summary>
        public static CIVMStopAction ConvertToVAppStopAction(string stopAction)
        {
            CIVMStopAction actionType = CIVMStopAction.PowerOff;
            switch (stopAction)
            {
                case "powerOff":
                    actionType = CIVMStopAction.PowerOff;
                    break;
                case "guestShutdown":
                    actionType = CIVMStopAction.ShutDown;
                    break;
            }
            return actionType;
        }

        /// <summary>
        /// Inverse of ConvertToVAppStopAction. A member outside the two cases returns an empty
        /// string.
        /// </summary>
        public static string ConvertAPIValueFromVAppStopAction(CIVMStopAction stopAction)
        {
            var retValue = string.Empty;
            switch (stopAction)
            {
                case CIVMStopAction.PowerOff:
                    retValue = "powerOff";
                    break;
                case CIVMStopAction.ShutDown:
                    retValue = "guestShutdown";
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Inverse of ConvertToVAppStartAction. A member outside the two cases returns an empty
        /// string.
        /// </summary>
        public static string ConvertAPIValueFromVAppStartAction(CIVMStartAction startAction)
        {
            var retValue = string.Empty;
            switch (startAction)
            {
                case CIVMStartAction.None:
                    retValue = "none";
                    break;
                case CIVMStartAction.PowerOn:
                    retValue = "powerOn";
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Returns a CIVAppStatus only when the integer equals one of the listed members' values;
        /// any other integer returns Unknown, so the result is always a named member.
        /// </summary>
        public static CIVAppStatus ConvertToCIVAppStatus(int status)
        {
            switch (status)
            {
                case (int)CIVAppStatus.FailedCreation: return CIVAppStatus.FailedCreation;
                case (int)CIVAppStatus.Unresolved: return CIVAppStatus.Unresolved;
                case (int)CIVAppStatus.Resolved: return CIVAppStatus.Resolved;
                case (int)CIVAppStatus.Deployed: return CIVAppStatus.Deployed;
                case (int)CIVAppStatus.Suspended: return CIVAppStatus.Suspended;
                case (int)CIVAppStatus.PoweredOn: return CIVAppStatus.PoweredOn;
                case (int)CIVAppStatus.WaitingForInput: return CIVAppStatus.WaitingForInput;
                case (int)CIVAppStatus.Unknown: return CIVAppStatus.Unknown;
                case (int)CIVAppStatus.Unrecognized: return CIVAppStatus.Unrecognized;
                case (int)CIVAppStatus.PoweredOff: return CIVAppStatus.PoweredOff;
                case (int)CIVAppStatus.InconsistentState: return CIVAppStatus.InconsistentState;
                case (int)CIVAppStatus.ChildrenWithDifferentStatus: return CIVAppStatus.ChildrenWithDifferentStatus;
                case (int)CIVAppStatus.DescriptorPending: return CIVAppStatus.DescriptorPending;
                case (int)CIVAppStatus.CopyingContents: return CIVAppStatus.CopyingContents;
                case (int)CIVAppStatus.DiskContentsPending: return CIVAppStatus.DiskContentsPending;
                case (int)CIVAppStatus.Quarantined: return CIVAppStatus.Quarantined;
                case (int)CIVAppStatus.QuarantineExpired: return CIVAppStatus.QuarantineExpired;
            }
            return CIVAppStatus.Unknown;
        }
    }
}
