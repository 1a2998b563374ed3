/*
 * Defines the shape-checking side of the data model. Each DataDefinition subclass names one
 * DataType and checks a value against it through Validate, which collects Message objects rather
 * than throwing; ValidateInstanceOf turns a non-empty list into an exception. The parameterless
 * kinds are shared single instances and compare by runtime type, while list, optional, structure
 * and reference definitions compare their contents. Container definitions run the base type check
 * first, then cast and recurse into elements or fields, so nested problems pile up in one flat
 * list. Structure references are created by name and bound afterwards by ResolveReferences.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace evteto.vapi.data {
   /// <summary>
   /// Describes the shape a data value must have. Validate returns the problems found, so an
   /// empty list means the value conforms.
   /// </summary>
   public abstract class DataDefinition {
      /// <summary>
      /// Each subclass reports the single DataType its values must have; the base Validate,
      /// GetHashCode and ToString are all built on it.
      /// </summary>
      public abstract DataType GetDataType();

      /// <summary>
      /// Double dispatch: each subclass calls the visitor overload for its own type, so a visitor
      /// can handle every kind without type tests.
      /// </summary>
      public abstract void Accept(IDefinitionVisitor visitor);

      /// <summary>
      /// Checks the value against this definition. A null value or a value of another data type
      /// gives one mismatch message; containers add the messages of their elements.
      /// </summary>
      public virtual List<Message> Validate(IDataValue value) {
         // A fresh list on each call, so container definitions can append their own messages to
         // the list the base check returns.
         var errors = new List<Message>();
         // Null is handled apart so the message never reads the missing value's type; either
         // branch adds exactly one message, e.g. IntegerDefinition given a StringValue yields one
         // message naming INTEGER and STRING.
         if (value == null) {
            errors.Add(MessageFactory.GetMessage("Expected a value of type {0} but got none.",
                                                 GetDataType().ToString()));
         } else if (value.GetDataType() != GetDataType()) {
            errors.Add(MessageFactory.GetMessage("Expected a value of type {0} but got {1}.",
                                                 GetDataType().ToString(), value.GetDataType().ToString()));
         }
         // Empty only when the value is non-null and its data type matches; the container
         // overrides cast the value only after seeing an empty list here.
         return errors;
      }

      /// <summary>
      /// Throws ConstraintValidationException carrying the first problem Validate finds.
      /// </summary>
      public void ValidateInstanceOf(IDataValue value) {
         // An empty list lets the method return normally; otherwise the exception is built from
         // the whole list Validate returned.
         List<Message> errors = Validate(value);
         if (errors.Count > 0) {
            throw new ConstraintValidationException(errors);
         }
      }

      /// <summary>
      /// Equality by runtime type fits the parameterless kinds, which each have one shared
      /// instance; the kinds with contents override this.
      /// </summary>
      public override bool Equals(object obj) {
         return obj != null && obj.GetType() == GetType();
      }

      /// <summary>
      /// Hashes only the data type, which agrees with Equals, since objects of the same runtime
      /// type report the same data type.
      /// </summary>
      public override int GetHashCode() {
         return GetDataType().GetHashCode();
      }

      public override string ToString() {
         return GetDataType().ToString();
      }
   }

   /// <summary>
   /// This and the following parameterless kinds have a private constructor and one shared
   /// Instance, so every use of a kind is the same object, and they keep the inherited type-match
   /// validation.
   /// </summary>
   public sealed class VoidDefinition : DataDefinition {
      public static readonly VoidDefinition Instance = new VoidDefinition();
      private VoidDefinition() { }
      public override DataType GetDataType() { return DataType.VOID; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class IntegerDefinition : DataDefinition {
      public static readonly IntegerDefinition Instance = new IntegerDefinition();
      private IntegerDefinition() { }
      public override DataType GetDataType() { return DataType.INTEGER; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class DoubleDefinition : DataDefinition {
      public static readonly DoubleDefinition Instance = new DoubleDefinition();
      private DoubleDefinition() { }
      public override DataType GetDataType() { return DataType.DOUBLE; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class BooleanDefinition : DataDefinition {
      public static readonly BooleanDefinition Instance = new BooleanDefinition();
      private BooleanDefinition() { }
      public override DataType GetDataType() { return DataType.BOOLEAN; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class BlobDefinition : DataDefinition {
      public static readonly BlobDefinition Instance = new BlobDefinition();
      private BlobDefinition() { }
      public override DataType GetDataType() { return DataType.BINARY; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class StringDefinition : DataDefinition {
      public static readonly StringDefinition Instance = new StringDefinition();
      private StringDefinition() { }
      public override DataType GetDataType() { return DataType.STRING; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   public sealed class SecretDefinition : DataDefinition {
      public static readonly SecretDefinition Instance = new SecretDefinition();
      private SecretDefinition() { }
      public override DataType GetDataType() { return DataType.SECRET; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
   }

   /// <summary>
   /// Opaque accepts any value, but a value is still required.
   /// </summary>
   public sealed class OpaqueDefinition : DataDefinition {
      public static readonly OpaqueDefinition Instance = new OpaqueDefinition();
      private OpaqueDefinition() { }
      public override DataType GetDataType() { return DataType.OPAQUE; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
      /// <summary>
      /// Replaces the base check so no data type is compared; only a null value yields a message.
      /// </summary>
      public override List<Message> Validate(IDataValue value) {
         var errors = new List<Message>();
         if (value == null) {
            errors.Add(MessageFactory.GetMessage("Expected a value of type {0} but got none.", "OPAQUE"));
         }
         return errors;
      }
   }

   /// <summary>
   /// Accepts any structure value, whatever its name and fields.
   /// </summary>
   public sealed class DynamicStructDefinition : DataDefinition {
      public static readonly DynamicStructDefinition Instance = new DynamicStructDefinition();
      private DynamicStructDefinition() { }
      public override DataType GetDataType() { return DataType.DYNAMIC_STRUCTURE; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
      /// <summary>
      /// Compares against STRUCTURE rather than its own DYNAMIC_STRUCTURE type, so any StructValue
      /// passes whatever its name and fields, while an ErrorValue, which reports ERROR, fails.
      /// </summary>
      public override List<Message> Validate(IDataValue value) {
         var errors = new List<Message>();
         if (value == null || value.GetDataType() != DataType.STRUCTURE) {
            errors.Add(MessageFactory.GetMessage("Expected a value of type {0} but got {1}.", "STRUCTURE",
                                                 value == null ? "none" : value.GetDataType().ToString()));
         }
         return errors;
      }
   }

   /// <summary>
   /// Accepts any error value, whatever its name and fields.
   /// </summary>
   public sealed class AnyErrorDefinition : DataDefinition {
      public static readonly AnyErrorDefinition Instance = new AnyErrorDefinition();
      private AnyErrorDefinition() { }
      public override DataType GetDataType() { return DataType.ANY_ERROR; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }
      /// <summary>
      /// The value must report ERROR, so an ErrorValue of any name passes and a plain StructValue,
      /// which reports STRUCTURE, fails.
      /// </summary>
      public override List<Message> Validate(IDataValue value) {
         var errors = new List<Message>();
         if (value == null || value.GetDataType() != DataType.ERROR) {
            errors.Add(MessageFactory.GetMessage("Expected a value of type {0} but got {1}.", "ERROR",
                                                 value == null ? "none" : value.GetDataType().ToString()));
         }
         return errors;
      }
   }

   /// <summary>
   /// A list whose elements all follow one element definition.
   /// </summary>
   public sealed class ListDefinition : DataDefinition {
      /// <summary>
      /// Required because Validate, Equals, GetHashCode and ToString all use the element definition
      /// without a null check.
      /// </summary>
      public ListDefinition(DataDefinition elementType) {
         if (elementType == null) {
            throw new ArgumentNullException("elementType");
         }
         ElementType = elementType;
      }

      public DataDefinition ElementType { get; private set; }

      public override DataType GetDataType() { return DataType.LIST; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }

      public override List<Message> Validate(IDataValue value) {
         // Elements are walked only after the base check found a non-null value reporting LIST,
         // which is what lets the cast below go ahead.
         var errors = base.Validate(value);
         if (errors.Count == 0) {
            // Element messages are appended as they come, with no index; e.g. a list of INTEGER
            // holding 1 and "a" yields one mismatch message for the second element. A null element
            // gets the element definition's "got none" message.
            foreach (var element in (ListValue)value) {
               errors.AddRange(ElementType.Validate(element));
            }
         }
         return errors;
      }

      /// <summary>
      /// Two separately built list definitions compare equal when their element definitions are
      /// equal.
      /// </summary>
      public override bool Equals(object obj) {
         var other = obj as ListDefinition;
         return other != null && other.ElementType.Equals(ElementType);
      }

      public override int GetHashCode() {
         // Mixes the LIST data type into the element hash, so a list and an optional of the same
         // element type usually hash differently.
         return 31 * (int)DataType.LIST + ElementType.GetHashCode();
      }

      public override string ToString() {
         return "List<" + ElementType + ">";
      }
   }

   /// <summary>
   /// An optional value; when set, its value follows the element definition.
   /// </summary>
   public sealed class OptionalDefinition : DataDefinition {
      public OptionalDefinition(DataDefinition elementType) {
         if (elementType == null) {
            throw new ArgumentNullException("elementType");
         }
         ElementType = elementType;
      }

      public DataDefinition ElementType { get; private set; }

      public override DataType GetDataType() { return DataType.OPTIONAL; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }

      public override List<Message> Validate(IDataValue value) {
         var errors = base.Validate(value);
         if (errors.Count == 0) {
            // An unset optional passes whatever the element definition is; only a set value is
            // checked against it.
            var optional = (OptionalValue)value;
            if (optional.IsSet) {
               errors.AddRange(ElementType.Validate(optional.Value));
            }
         }
         return errors;
      }

      public override bool Equals(object obj) {
         var other = obj as OptionalDefinition;
         return other != null && other.ElementType.Equals(ElementType);
      }

      public override int GetHashCode() {
         return 31 * (int)DataType.OPTIONAL + ElementType.GetHashCode();
      }

      public override string ToString() {
         return "Optional<" + ElementType + ">";
      }
   }

   /// <summary>
   /// A named structure with a fixed set of fields. Every field must be present in a value,
   /// except optional fields, whose absence reads as unset.
   /// </summary>
   public class StructDefinition : DataDefinition {
      /// <summary>
      /// Field name to definition; the constructor keeps the caller's dictionary rather than a
      /// copy, so later changes to that dictionary change this definition.
      /// </summary>
      private readonly Dictionary<string, DataDefinition> fields;

      public StructDefinition(string name, Dictionary<string, DataDefinition> fields) {
         // The name is required because values are matched by name, and Equals, GetHashCode and
         // reference resolution all key on it.
         if (string.IsNullOrWhiteSpace(name)) {
            throw new ArgumentNullException("name");
         }
         if (fields == null) {
            throw new ArgumentNullException("fields");
         }
         Name = name;
         this.fields = fields;
      }

      public string Name { get; private set; }

      public ICollection<string> FieldNames {
         get { return fields.Keys; }
      }

      /// <summary>
      /// An unknown field gives null rather than an exception.
      /// </summary>
      public DataDefinition GetField(string field) {
         DataDefinition def;
         return fields.TryGetValue(field, out def) ? def : null;
      }

      public override DataType GetDataType() { return DataType.STRUCTURE; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }

      /// <summary>
      /// Creates an empty value carrying this structure's name.
      /// </summary>
      public StructValue NewValue() {
         // Goes through a virtual factory so a subclass can supply values of its own kind;
         // ErrorDefinition uses this to produce ErrorValue instances.
         return NewValueImpl();
      }

      protected virtual StructValue NewValueImpl() {
         return new StructValue(Name);
      }

      public override List<Message> Validate(IDataValue value) {
         // The base check demands a non-null value whose data type equals this definition's:
         // STRUCTURE here, ERROR for an ErrorDefinition.
         var errors = base.Validate(value);
         if (errors.Count > 0) {
            return errors;
         }
         var structValue = (StructValue)value;
         // A value with another name is rejected at once and no field is checked, so the list then
         // holds just this one message.
         if (!Name.Equals(structValue.Name)) {
            errors.Add(MessageFactory.GetMessage("Expected structure '{0}' but got '{1}'.", Name, structValue.Name));
            return errors;
         }
         // Only the definition's fields are walked, so fields present in the value but not defined
         // here are not reported.
         foreach (var field in fields) {
            if (!structValue.HasField(field.Key)) {
               // Only an OptionalDefinition field may be absent; a field that is present but holds
               // null still goes through validation and fails with a "got none" message.
               if (!(field.Value is OptionalDefinition)) {
                  errors.Add(MessageFactory.GetMessage("Field '{0}' is missing from structure '{1}'.", field.Key, Name));
               }
               continue;
            }
            List<Message> fieldErrors = field.Value.Validate(structValue.GetFieldValue(field.Key));
            if (fieldErrors.Count > 0) {
               // A summary naming the field comes before the nested messages, so a wrongly typed
               // field yields two messages: the summary, then the type mismatch.
               errors.Add(MessageFactory.GetMessage("Field '{0}' of structure '{1}' is invalid.", field.Key, Name));
               errors.AddRange(fieldErrors);
            }
         }
         return errors;
      }

      public override bool Equals(object obj) {
         // The "as" cast also matches subclasses; the data type comparison then keeps an
         // ErrorDefinition from equalling a StructDefinition with the same name and fields.
         var other = obj as StructDefinition;
         if (other == null || other.GetDataType() != GetDataType() || other.Name != Name
             || other.fields.Count != fields.Count) {
            return false;
         }
         foreach (var field in fields) {
            DataDefinition otherDef;
            // References are compared by name only, which also keeps recursive types finite.
            if (!other.fields.TryGetValue(field.Key, out otherDef) || !field.Value.Equals(otherDef)) {
               return false;
            }
         }
         return true;
      }

      public override int GetHashCode() {
         // Uses only data type and name, which equal definitions always share, so field
         // definitions are never hashed and recursive structures cause no recursion here.
         return 31 * (int)GetDataType() + Name.GetHashCode();
      }

      public override string ToString() {
         // Fields print through their own ToString; a reference prints only as Ref<name>, so a
         // recursive structure prints in finite form.
         return GetDataType() + " " + Name + "{" + string.Join(", ", fields.Select(f => f.Key + ": " + f.Value)) + "}";
      }
   }

   /// <summary>
   /// A named error; its values are ErrorValue instances.
   /// </summary>
   public sealed class ErrorDefinition : StructDefinition {
      public ErrorDefinition(string name, Dictionary<string, DataDefinition> fields) : base(name, fields) {
      }

      /// <summary>
      /// Reporting ERROR makes the inherited Validate accept only values whose data type is ERROR,
      /// i.e. ErrorValue instances.
      /// </summary>
      public override DataType GetDataType() { return DataType.ERROR; }

      /// <summary>
      /// Hides the base NewValue to return the narrower type; the cast holds because the
      /// NewValueImpl override below always creates an ErrorValue.
      /// </summary>
      public new ErrorValue NewValue() {
         return (ErrorValue)NewValueImpl();
      }

      /// <summary>
      /// Because this is a virtual override, calling NewValue through a StructDefinition reference
      /// also yields an ErrorValue.
      /// </summary>
      protected override StructValue NewValueImpl() {
         return new ErrorValue(Name);
      }
   }

   /// <summary>
   /// Refers to a structure by name, which allows recursive structures. The target is filled by
   /// ResolveReferences once the whole definition tree is built.
   /// </summary>
   public sealed class StructRefDefinition : DataDefinition {
      /// <summary>
      /// Null until bound, and written only through the Target setter, which allows one assignment.
      /// </summary>
      private StructDefinition target;

      public StructRefDefinition(string name) {
         if (string.IsNullOrWhiteSpace(name)) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      /// <summary>
      /// Goes through the Target setter, so the null, once-only and name checks apply here too.
      /// </summary>
      public StructRefDefinition(string name, StructDefinition target) : this(name) {
         Target = target;
      }

      public string Name { get; private set; }

      /// <summary>
      /// The referenced structure; it can be set once, and only to a structure of the same name.
      /// </summary>
      public StructDefinition Target {
         get { return target; }
         set {
            if (value == null) {
               throw new ArgumentNullException("value");
            }
            if (target != null) {
               throw new InvalidOperationException("Structure reference '" + Name + "' is already resolved.");
            }
            // Names must match, so a reference can never be bound to a structure of another name.
            if (!Name.Equals(value.Name)) {
               throw new ArgumentException("Structure reference '" + Name + "' cannot point to '" + value.Name + "'.");
            }
            target = value;
         }
      }

      public override DataType GetDataType() { return DataType.STRUCTURE_REF; }
      public override void Accept(IDefinitionVisitor visitor) { visitor.Visit(this); }

      public override List<Message> Validate(IDataValue value) {
         // An unbound reference yields a message rather than an exception, so validation never
         // reads a null target.
         if (target == null) {
            return new List<Message> {
               MessageFactory.GetMessage("Structure reference '{0}' is not resolved.", Name)
            };
         }
         // A bound reference validates exactly as its target structure does.
         return target.Validate(value);
      }

      public override bool Equals(object obj) {
         var other = obj as StructRefDefinition;
         // Equality and hash use only the name, never the target, so StructDefinition.Equals does
         // not loop through cyclic structures.
         return other != null && other.Name == Name;
      }

      public override int GetHashCode() {
         return 31 * (int)DataType.STRUCTURE_REF + Name.GetHashCode();
      }

      public override string ToString() {
         return "Ref<" + Name + ">";
      }

      /// <summary>
      /// Points every unresolved structure reference in the tree at the structure of the same
      /// name defined in that tree. A reference to a name the tree does not define throws
      /// CoreException.
      /// </summary>
      public static void ResolveReferences(DataDefinition definition) {
         // Works in two passes: first collect every structure and reference in the tree, then bind
         // the references. A reference can therefore point to a structure defined anywhere in the
         // tree, even one that contains it.
         var structs = new Dictionary<string, StructDefinition>();
         var refs = new List<StructRefDefinition>();
         // The set compares by identity because definitions compare by value. Two distinct but
         // equal nodes, each holding its own reference object, would otherwise count as one, and
         // one of those references would stay unbound.
         Collect(definition, structs, refs, new HashSet<DataDefinition>(ReferenceEqualityComparer.Instance));
         foreach (var reference in refs) {
            // References already bound are left alone, since Target can be set only once.
            if (reference.target != null) {
               continue;
            }
            StructDefinition found;
            if (!structs.TryGetValue(reference.Name, out found)) {
               // References bound earlier in this loop stay bound when a later one throws.
               throw new CoreException("Structure reference '{0}' does not match any structure definition.",
                                       reference.Name);
            }
            reference.Target = found;
         }
      }

      private static void Collect(DataDefinition def, Dictionary<string, StructDefinition> structs,
                                  List<StructRefDefinition> refs, HashSet<DataDefinition> seen) {
         // A null child or a node already visited ends that branch, which keeps the walk finite on
         // shared or cyclic subtrees.
         if (def == null || !seen.Add(def)) {
            return;
         }
         if (def is StructDefinition) {
            var structDef = (StructDefinition)def;
            // A later structure with the same name replaces an earlier one in the map, so
            // references bind to the last one visited.
            structs[structDef.Name] = structDef;
            foreach (var name in structDef.FieldNames) {
               Collect(structDef.GetField(name), structs, refs, seen);
            }
         } else if (def is ListDefinition) {
            Collect(((ListDefinition)def).ElementType, structs, refs, seen);
         } else if (def is OptionalDefinition) {
            Collect(((OptionalDefinition)def).ElementType, structs, refs, seen);
         } else if (def is StructRefDefinition) {
            // The walk does not enter a reference's target, so structures reachable only through
            // an already bound reference are not collected.
            refs.Add((StructRefDefinition)def);
         }
      }
   }
}
