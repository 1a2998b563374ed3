/*
 * Builds one ResourceService over the assembly's Strings resource and lists key names for it, so
 * every caller reads text through the shared ResourceService property.
 */
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets
{
    internal static class ResourceHelper
    {
        /// <summary>
        /// Created once, when the class is first used, against the executing assembly.
        /// </summary>
        private static ResourceService _resourceService = new ResourceService(
            "EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings",
            Assembly.GetExecutingAssembly());

        public static ResourceService ResourceService
        {
            get { return _resourceService; }
        }

        /// <summary>
        /// The names of the Strings resource entries that callers pass to ResourceService.GetString.
        /// </summary>
        internal static class Strings
        {
            /// <summary>
            /// nameof makes each constant's value its own identifier, so a key finds text only if
            /// the resource entry carries exactly that name.
            /// </summary>
            internal const string Core_StartVMHost_DoWork_ActionMessage = nameof(Core_StartVMHost_DoWork_ActionMessage);
            internal const string Core_StopTask_DoWork_ActionMessage = nameof(Core_StopTask_DoWork_ActionMessage);
            internal const string Core_StopTask_DoWork_NonCancellableTask = nameof(Core_StopTask_DoWork_NonCancellableTask);
            internal const string Core_StopVm_Ctor_OperationName = nameof(Core_StopVm_Ctor_OperationName);
            internal const string Core_StopVMHost_DoWork_ActionMessage = nameof(Core_StopVMHost_DoWork_ActionMessage);
            internal const string Core_SuspendVm_Ctor_OperationName = nameof(Core_SuspendVm_Ctor_OperationName);
            internal const string Core_SuspendVMHost_DoWork_ActionMessage = nameof(Core_SuspendVMHost_DoWork_ActionMessage);
        }
    }
}
