/*
 * Declares the read-only client contract for content libraries: list their ids, or read one
 * library as a LibraryModel by id. Each operation has a short overload and one that adds a
 * progress callback and invocation settings.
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

namespace evteto.content
{
    /// <summary>
    /// Lists the content libraries and reads one.
    /// </summary>
    public interface Library : IService {
        List<string> List();
        List<string> List(Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        evteto.content.LibraryModel Get(string libraryId);
        evteto.content.LibraryModel Get(string libraryId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
