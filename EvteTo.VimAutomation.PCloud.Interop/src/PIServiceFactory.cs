/*
 * Loads the core service once, in the static constructor, from the implementation assembly in this
 * assembly's folder, and hands out that single instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using EvteTo.VimAutomation.PCloud.Interop.V1.Service;

namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    public static class PIServiceFactory
    {
        private static readonly PICoreServiceInterop _sPICoreService;

        static PIServiceFactory()
        {
            // A failed load or cast throws here, so any later use of the class throws
            // TypeInitializationException.
            _sPICoreService = (PICoreServiceInterop)Activator.CreateInstanceFrom(
                Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ?? "."),
                             "EvteTo.VimAutomation.PCloud.Impl.dll"),
                "EvteTo.VimAutomation.PCloud.Impl.V1.Service.PICoreServiceImpl").Unwrap();
        }

        public static PICoreServiceInterop PICoreService { [DebuggerStepThrough] get { return _sPICoreService; } }
    }
}
