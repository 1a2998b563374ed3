using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vcenter.iso
{
    /// <summary>
    /// Mounts an ISO image of a content library item on a virtual machine.
    /// </summary>
    public interface Image : IService {
        string Mount(string libraryItem, string vm);
        string Mount(string libraryItem, string vm, InvocationConfig _invocationConfig);
    }
}
