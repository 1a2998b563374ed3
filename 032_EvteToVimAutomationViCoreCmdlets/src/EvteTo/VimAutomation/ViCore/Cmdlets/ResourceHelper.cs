using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets
{
    internal static class ResourceHelper
    {
        /// <summary>
        /// Strings are looked up in the embedded Strings resource of this assembly, keyed by the
        /// names passed to exception helpers.
        /// </summary>
        private static ResourceService _resourceService = new ResourceService(
            "EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings",
            Assembly.GetExecutingAssembly());

        public static ResourceService ResourceService
        {
            get { return _resourceService; }
        }
    }
}
