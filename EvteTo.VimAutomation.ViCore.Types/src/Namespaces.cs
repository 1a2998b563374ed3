// Namespaces that the sources import although no type of this assembly lives in them; declaring
// them lets those using directives resolve.
namespace EvteTo.VimAutomation.ViCore.Util10Ps { }
