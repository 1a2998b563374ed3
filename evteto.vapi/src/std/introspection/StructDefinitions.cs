/*
 * Declares an empty StructDefinitions class for the introspection namespace; it defines no struct
 * types of its own.
 */
using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    public class StructDefinitions {
    }
}
