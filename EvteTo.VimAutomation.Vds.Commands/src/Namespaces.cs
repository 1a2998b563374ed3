// Namespaces that the cmdlets import although no type they use lives in them (some belong to the Sdk and
// ViCore assemblies, which declare no type there); declaring them lets those using directives resolve.
namespace EvteTo.VimAutomation.Vds.Commands.Base { }
namespace EvteTo.VimAutomation.Vds.Commands.Interop.V1 { }
namespace EvteTo.VimAutomation.Sdk.Interop.V1.Events { }
namespace EvteTo.VimAutomation.Sdk.Interop.V1.Help { }
namespace EvteTo.VimAutomation.Sdk.Interop.V1.Host.Networking { }
namespace EvteTo.VimAutomation.Sdk.Util10.ComponentModel { }
namespace EvteTo.VimAutomation.Sdk.Util10.Output { }
namespace EvteTo.VimAutomation.Sdk.Util10.ProgressReporter { }
namespace EvteTo.VimAutomation.Sdk.Util10Loc { }
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Common { }
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException { }
namespace EvteTo.VimAutomation.ViCore.Types.V1.VimBaseTypes.ManagedObjectDCObserver { }
namespace EvteTo.VimAutomation.Vds.Interop.V1.Certified { }
namespace EvteTo.VimAutomation.Vds.Interop.V1.Help { }
namespace EvteTo.VimAutomation.Vds.Interop.V1.Host.Networking { }
namespace EvteTo.VimAutomation.Vds.Interop.V1.VDGlueTypes { }
namespace EvteTo.VimAutomation.Vds.Types.V1.Certified { }
namespace EvteTo.VimAutomation.Vds.Types.V1.Host.Networking { }
