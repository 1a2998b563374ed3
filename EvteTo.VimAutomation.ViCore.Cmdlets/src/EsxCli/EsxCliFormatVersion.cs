/*
 * Declares two EsxCli format versions, V1 and V2; default zero is V1.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
    public enum EsxCliFormatVersion
    {
        V1,
        V2
    }
}
