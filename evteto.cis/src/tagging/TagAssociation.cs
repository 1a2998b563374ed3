/*
 * Declares the client contract for linking tags to objects. Attach and detach each take a tag id
 * and a DynamicID that names the object, and a bulk query maps a list of tag ids to their objects.
 * Every operation has a short overload and one that adds a progress callback and invocation
 * settings. TagAssociationStub implements them.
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
    /// Attaches tags to objects, detaches them and lists the objects a tag is attached to.
    /// </summary>
    public interface TagAssociation : IService {
        void Attach(string tagId, evteto.vapi.std.DynamicID objectId);
        void Attach(string tagId, evteto.vapi.std.DynamicID objectId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        void Detach(string tagId, evteto.vapi.std.DynamicID objectId);
        void Detach(string tagId, evteto.vapi.std.DynamicID objectId, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
        /// <summary>
        /// Results come back as TagToObjects records, and each holds a tag id and a list of object
        /// ids.
        /// </summary>
        List<evteto.cis.tagging.TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(List<string> tagIds);
        List<evteto.cis.tagging.TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(List<string> tagIds, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
