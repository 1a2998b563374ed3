/*
 * Describes the two library operations as lazily built type descriptors. List has an empty input
 * and returns a list of library ids. Get has a library_id input, and its output is a lazy
 * reference to the LibraryModel definition. Each Lazy builds its descriptor once, on the first
 * read of Value.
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
    /// Operation inputs and outputs of com.evteto.content.library.
    /// </summary>
    public class LibraryDefinitions {
        public static Lazy<StructType> list_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> list_Output = new Lazy<IType>(() => {
            return new ListType(new IdType("com.evteto.content.Library"));
        });
        /// <summary>
        /// library_id uses the same library resource type string as the ids that list returns, so a
        /// listed id can be passed straight in.
        /// </summary>
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.StructDefinitions.libraryModel.Value));
        });
    }
}
