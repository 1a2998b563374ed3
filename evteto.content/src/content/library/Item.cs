/*
 * Declares the client view of the item service: listing the item ids of a library, finding item
 * ids by a FindSpec, and reading one item's model. Each operation has a short form and a form
 * taking a progress callback and an InvocationConfig, and ItemStub implements both.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.content.library
{
    /// <summary>
    /// Lists, finds and reads the items of content libraries.
    /// </summary>
    public interface Item : IService {
        List<string> List(string libraryId);
        List<string> List(string libraryId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        List<string> Find(evteto.content.library.ItemTypes.FindSpec spec);
        List<string> Find(evteto.content.library.ItemTypes.FindSpec spec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        evteto.content.library.ItemModel Get(string libraryItemId);
        evteto.content.library.ItemModel Get(string libraryItemId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
