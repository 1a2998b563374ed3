/*
 * Fetches the object's view for a given list of property names.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
    public interface ViewBaseMirroredObject
    {
        object GetVIView(string[] properties);
    }
}
