/*
 * Contract exposing a resource and its state as PowerShell objects.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using System.Management.Automation;

    public interface CisExtensionData
    {
        PSObject CisResource { get; }

        PSObject CisResourceState { get; }
    }
}
