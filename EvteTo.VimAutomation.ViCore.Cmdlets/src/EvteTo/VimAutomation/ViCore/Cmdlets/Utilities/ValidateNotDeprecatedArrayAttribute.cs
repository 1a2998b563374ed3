/*
 * Rejects array input at parameter binding: PowerShell calls Transform with each argument, any
 * array throws InvalidArgument, and null or other values pass through unchanged.
 */
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Utilities
{
    public class ValidateNotDeprecatedArrayAttribute : ArgumentTransformationAttribute
    {
        public override object Transform(
            System.Management.Automation.EngineIntrinsics engineIntrinsics, object inputData)
        {
            if (inputData != null && inputData.GetType().IsArray)
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_ValidateNotDeprecatedArrayAttribute_PassingArrayIsRemoved", null);
            }
            else
            {
                return inputData;
            }
        }
    }
}
