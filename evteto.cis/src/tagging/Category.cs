/*
 * Declares the client-side contract for managing tag categories. Each of the four operations has a
 * short form and a form that also takes a progress callback and an invocation config. The stub in
 * this namespace implements both forms, and its short forms pass null for the two extras.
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
    /// Creates, reads, changes and deletes tag categories.
    /// </summary>
    public interface Category : IService {
        /// <summary>
        /// Returns the identifier of the new category as a plain string.
        /// </summary>
        string Create(evteto.cis.tagging.CategoryTypes.CreateSpec createSpec);
        string Create(evteto.cis.tagging.CategoryTypes.CreateSpec createSpec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        evteto.cis.tagging.CategoryModel Get(string categoryId);
        evteto.cis.tagging.CategoryModel Get(string categoryId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        void Update(string categoryId, evteto.cis.tagging.CategoryTypes.UpdateSpec updateSpec);
        void Update(string categoryId, evteto.cis.tagging.CategoryTypes.UpdateSpec updateSpec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        void Delete(string categoryId);
        void Delete(string categoryId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
