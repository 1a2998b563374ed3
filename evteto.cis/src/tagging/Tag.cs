/*
 * Declares the client contract for tags: list tag ids, read one tag as a TagModel, create one from
 * a CreateSpec, change one with an UpdateSpec, and delete one by id. Each operation has two
 * overloads, and the second adds a progress callback and invocation settings. TagStub implements
 * both forms.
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

namespace evteto.cis.tagging
{
    /// <summary>
    /// Lists, creates, reads, changes and deletes tags.
    /// </summary>
    public interface Tag : IService {
        List<string> List();
        List<string> List(Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        evteto.cis.tagging.TagModel Get(string tagId);
        evteto.cis.tagging.TagModel Get(string tagId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        /// <summary>
        /// Returns the new tag's id as a plain string, which is the form Get, Update and Delete
        /// take.
        /// </summary>
        string Create(evteto.cis.tagging.TagTypes.CreateSpec createSpec);
        string Create(evteto.cis.tagging.TagTypes.CreateSpec createSpec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        void Update(string tagId, evteto.cis.tagging.TagTypes.UpdateSpec updateSpec);
        void Update(string tagId, evteto.cis.tagging.TagTypes.UpdateSpec updateSpec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        void Delete(string tagId);
        void Delete(string tagId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
