/*
 * Holds one ResourceService, created when the class is first used, for the Strings resources in
 * this assembly. ExportCmdletBase passes it when raising invalid-destination errors.
 */
using EvteTo.VimAutomation.Sdk.Util10;
using System.Reflection;

namespace EvteTo.VimAutomation.Vds.Commands
{
    internal static class ResourceHelper
    {
        #region Constants

        private static ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.Vds.Commands.Resources.Strings", Assembly.GetExecutingAssembly());

        public static ResourceService ResourceService 
        { 
            get {return _resourceService;}
        }
        #endregion
    }

}
