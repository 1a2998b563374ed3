/*
 * Defines the struct shapes of the tagging resources: the category and tag models, the create and
 * update specs of each, and the pairing of a tag with object ids. Each entry builds a field map,
 * gives the struct a dotted name and binds it to the class that represents it, with no extra
 * validators. The binding classes read these entries back, both to name their backing struct and
 * to look up each field's type when converting.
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
    /// Struct definitions of the tagging models and specs, built on first use so that they may refer to each other.
    /// </summary>
    public class StructDefinitions {
        public static Lazy<StructType> categoryModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Identifier fields name the resource type they point to, here a Category, while tag
            // ids below use Tag.
            fields.Add("id", new IdType("com.evteto.cis.tagging.Category"));
            fields.Add("name", new StringType());
            fields.Add("description", new StringType());
            // The enum type is tied to the Cardinality class, whose ValueOf keeps names it does
            // not list as unknown values.
            fields.Add("cardinality", new EnumType(typeof(evteto.cis.tagging.CategoryModel.Cardinality)));
            // A set of strings, matching the HashSet<string> that the model class holds.
            fields.Add("associable_types", new SetType(new StringType()));
            List<ConstraintValidator> _validators = null;
            // The struct name given here is what the model class uses for its backing StructValue.
            return new StructType("com.evteto.cis.tagging.category_model", fields, typeof(evteto.cis.tagging.CategoryModel), _validators, false, null);
        });
        public static Lazy<StructType> tagModel = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("id", new IdType("com.evteto.cis.tagging.Tag"));
            fields.Add("category_id", new IdType("com.evteto.cis.tagging.Category"));
            fields.Add("name", new StringType());
            fields.Add("description", new StringType());
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.tagging.tag_model", fields, typeof(evteto.cis.tagging.TagModel), _validators, false, null);
        });
        public static Lazy<StructType> categoryCreateSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("name", new StringType());
            fields.Add("description", new StringType());
            fields.Add("cardinality", new EnumType(typeof(evteto.cis.tagging.CategoryModel.Cardinality)));
            fields.Add("associable_types", new SetType(new StringType()));
            List<ConstraintValidator> _validators = null;
            // The create spec lists the same fields as the model minus id, and none of them is
            // optional.
            return new StructType("com.evteto.cis.tagging.category.create_spec", fields, typeof(evteto.cis.tagging.CategoryTypes.CreateSpec), _validators, false, null);
        });
        public static Lazy<StructType> categoryUpdateSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Every update field is wrapped in OptionalType, which is what lets an update carry
            // only some of the fields.
            fields.Add("name", new OptionalType(new StringType()));
            fields.Add("description", new OptionalType(new StringType()));
            fields.Add("cardinality", new OptionalType(new EnumType(typeof(evteto.cis.tagging.CategoryModel.Cardinality))));
            fields.Add("associable_types", new OptionalType(new SetType(new StringType())));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.tagging.category.update_spec", fields, typeof(evteto.cis.tagging.CategoryTypes.UpdateSpec), _validators, false, null);
        });
        public static Lazy<StructType> tagCreateSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("name", new StringType());
            fields.Add("description", new StringType());
            // A tag is created under a category, so its spec carries the category id next to the
            // name and description.
            fields.Add("category_id", new IdType("com.evteto.cis.tagging.Category"));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.tagging.tag.create_spec", fields, typeof(evteto.cis.tagging.TagTypes.CreateSpec), _validators, false, null);
        });
        public static Lazy<StructType> tagUpdateSpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Only name and description can be changed on a tag, since category_id has no update
            // field.
            fields.Add("name", new OptionalType(new StringType()));
            fields.Add("description", new OptionalType(new StringType()));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.tagging.tag.update_spec", fields, typeof(evteto.cis.tagging.TagTypes.UpdateSpec), _validators, false, null);
        });
        public static Lazy<StructType> tagToObjects = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("tag_id", new IdType("com.evteto.cis.tagging.Tag"));
            // Object ids are a list of references to the dynamicID definition in evteto.vapi.std,
            // resolved lazily like the other cross-references.
            fields.Add("object_ids", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.tagging.tag_association.tag_to_objects", fields, typeof(evteto.cis.tagging.TagAssociationTypes.TagToObjects), _validators, false, null);
        });
    }
}
