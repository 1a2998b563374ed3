/*
 * Declares, as lazily built StructType values, the data shape of three structures: the library
 * model, the library item model and the item find spec. Each factory fills a dictionary from field
 * name to type, names the struct, and ties it to the C# class that binds it. The model classes
 * read these definitions for their own type and field lookups. No factory runs until its Value is
 * first read.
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
    /// Struct definitions of the content library models.
    /// </summary>
    public class StructDefinitions {
        public static Lazy<StructType> libraryModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Every field of every struct here is wrapped in OptionalType. Each id is typed by the
            // resource type it names, so item ids and library ids carry different IdType names.
            fields.Add("id", new OptionalType(new IdType("com.evteto.content.Library")));
            fields.Add("name", new OptionalType(new StringType()));
            // No constraint validators are attached; the null is passed straight to the StructType
            // constructor.
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.content.library_model", fields, typeof(evteto.content.LibraryModel), _validators, false, null);
        });
        public static Lazy<StructType> itemModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("id", new OptionalType(new IdType("com.evteto.content.library.Item")));
            fields.Add("library_id", new OptionalType(new IdType("com.evteto.content.Library")));
            fields.Add("name", new OptionalType(new StringType()));
            fields.Add("description", new OptionalType(new StringType()));
            fields.Add("size", new OptionalType(new IntegerType()));
            fields.Add("creation_time", new OptionalType(new DateTimeType()));
            fields.Add("last_modified_time", new OptionalType(new DateTimeType()));
            fields.Add("type", new OptionalType(new StringType()));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.content.library.item_model", fields, typeof(evteto.content.library.ItemModel), _validators, false, null);
        });
        public static Lazy<StructType> itemFindSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("name", new OptionalType(new StringType()));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.content.library.item.find_spec", fields, typeof(evteto.content.library.ItemTypes.FindSpec), _validators, false, null);
        });
    }
}
