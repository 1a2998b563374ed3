using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Common;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for oSCustomizationNicMapping data object.
    /// </summary>
    public interface OSCustomizationNicMappingImpl :
        EvteTo.VimAutomation.Types.OSCustomizationNicMapping,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.ViCore.Types.V1.Versionable
    {
        /// <summary>
        /// Value of the "Dns" property of the native data object.
        /// </summary>
        string[] Dns { get; }
        /// <summary>
        /// Value of the "Wins" property of the native data object.
        /// </summary>
        string[] Wins { get; }
        /// <summary>
        /// Value of the "SpecId" property of the native data object.
        /// </summary>
        string SpecId { get; }
        /// <summary>
        /// Value of the "SpecType" property of the native data object.
        /// </summary>
        OSCustomizationSpecType SpecType { get; }
        /// <summary>
        /// Value of the "NetworkAdapterMac" property of the native data object.
        /// </summary>
        string NetworkAdapterMac { get; }
        /// <summary>
        /// Value of the "Position" property of the native data object.
        /// </summary>
        int Position { get; }
        /// <summary>
        /// Value of the "IPMode" property of the native data object.
        /// </summary>
        OSCustomizationIPMode IPMode { get; }
        /// <summary>
        /// Value of the "IPAddress" property of the native data object.
        /// </summary>
        string IPAddress { get; }
        /// <summary>
        /// Value of the "SubnetMask" property of the native data object.
        /// </summary>
        string SubnetMask { get; }
        /// <summary>
        /// Value of the "DefaultGateway" property of the native data object.
        /// </summary>
        string DefaultGateway { get; }
        /// <summary>
        /// Value of the "AlternateGateway" property of the native data object.
        /// </summary>
        string AlternateGateway { get; }
        /// <summary>
        /// Value of the "VCApplicationArgument" property of the native data object.
        /// </summary>
        string VCApplicationArgument { get; }
        /// <summary>
        /// Value of the "Id" property of the native data object.
        /// </summary>
        string Id { get; }
    }
}
