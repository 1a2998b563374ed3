// Namespaces that the generated bindings import although no type lives in them yet; declaring
// them lets those using directives resolve.
namespace evteto.vapi.lib { }
namespace evteto.vapi.lib.rest { }
namespace evteto.vapi.lib.constants { }
namespace evteto.vapi.exception { }
namespace evteto.vapi.message { }
namespace evteto.vapi.bindings.error { }
namespace evteto.vapi.bindings.stub { }
namespace evteto.vapi.bindings.server { }
namespace evteto.vapi.bindings.serializers { }
namespace evteto.vapi.bindings.converter { }
namespace evteto.vapi.protocol.client.rest.provider { }
namespace evteto.vapi.protocol.server { }
namespace evteto.vapi.data.value { }
