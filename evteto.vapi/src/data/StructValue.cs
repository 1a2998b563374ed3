/*
 * Implements structure and error values as a name plus fields kept in two collections: a
 * dictionary for lookup and a list of the order in which each field was first set. SetField writes
 * both. The enumeration methods and ToString read the order, while Equals and GetHashCode read
 * only the dictionary, so order affects display but not equality. The typed getters share one
 * lookup-and-cast path that reports a missing field or a wrong kind as CoreException. ErrorValue
 * only changes the reported data type, which validation, equality and ToString all distinguish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evteto.vapi.data {
   /// <summary>
   /// A named structure value: an ordered map of field names to data values.
   /// </summary>
   public class StructValue : IDataValue {
      /// <summary>
      /// Invariant: the order list holds each key of this dictionary exactly once; only SetField
      /// adds to either.
      /// </summary>
      private readonly Dictionary<string, IDataValue> fields = new Dictionary<string, IDataValue>();
      private readonly List<string> order = new List<string>();

      public StructValue(string name) {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      /// <summary>
      /// Name of the structure type this value belongs to.
      /// </summary>
      public string Name { get; private set; }

      /// <summary>
      /// Field names in the order they were first set.
      /// </summary>
      public ISet<string> FieldNames {
         // Builds a new set on each read, so changing it has no effect on the value.
         get { return new HashSet<string>(order); }
      }

      public virtual DataType GetDataType() {
         return DataType.STRUCTURE;
      }

      /// <summary>
      /// Returns the fields and their values in the order they were first set.
      /// </summary>
      public IEnumerable<KeyValuePair<string, IDataValue>> GetFields() {
         // Materialised with ToList, so the caller gets a snapshot that later SetField calls don't
         // change.
         return order.Select(n => new KeyValuePair<string, IDataValue>(n, fields[n])).ToList();
      }

      public bool HasField(string field) {
         // A null name gives false instead of the exception a dictionary lookup would throw.
         return field != null && fields.ContainsKey(field);
      }

      /// <summary>
      /// Returns the value of the field; a missing field throws CoreException.
      /// </summary>
      public IDataValue GetFieldValue(string field) {
         IDataValue value;
         // A null name is reported as a missing field rather than as a null argument.
         if (field == null || !fields.TryGetValue(field, out value)) {
            throw new CoreException("Field '{0}' is missing from structure '{1}'.", field, Name);
         }
         return value;
      }

      public void SetField(string field, IDataValue value) {
         if (field == null) {
            throw new ArgumentNullException("field");
         }
         // Overwriting a field keeps its original position, since only a new name is appended to
         // the order list; null values are stored as given.
         if (!fields.ContainsKey(field)) {
            order.Add(field);
         }
         fields[field] = value;
      }

      public void SetField(string field, string value) {
         SetField(field, new StringValue(value));
      }

      public void SetField(string field, long value) {
         SetField(field, new IntegerValue(value));
      }

      public void SetField(string field, double value) {
         SetField(field, new DoubleValue(value));
      }

      public void SetField(string field, bool value) {
         SetField(field, BooleanValue.Instance(value));
      }

      public void SetField(string field, byte[] value) {
         SetField(field, new BlobValue(value));
      }

      public void SetField(string field, char[] value) {
         SetField(field, new SecretValue(value));
      }

      /// <summary>
      /// A field holding null fails the cast and is reported as "null"; because "as" accepts
      /// subclasses, GetStruct also returns an ErrorValue field.
      /// </summary>
      private T GetTyped<T>(string field) where T : class, IDataValue {
         IDataValue value = GetFieldValue(field);
         T typed = value as T;
         if (typed == null) {
            throw new CoreException("Field '{0}' of structure '{1}' holds {2} where {3} is expected.",
                                    field, Name, value == null ? "null" : value.GetDataType().ToString(),
                                    typeof(T).Name);
         }
         return typed;
      }

      public string GetString(string field) {
         return GetTyped<StringValue>(field).Value;
      }

      public long GetInteger(string field) {
         return GetTyped<IntegerValue>(field).Value;
      }

      public double GetDouble(string field) {
         return GetTyped<DoubleValue>(field).Value;
      }

      public bool GetBoolean(string field) {
         return GetTyped<BooleanValue>(field).Value;
      }

      public byte[] GetBlob(string field) {
         return GetTyped<BlobValue>(field).Value;
      }

      public char[] GetSecret(string field) {
         return GetTyped<SecretValue>(field).Value;
      }

      public ListValue GetList(string field) {
         return GetTyped<ListValue>(field);
      }

      public OptionalValue GetOptional(string field) {
         return GetTyped<OptionalValue>(field);
      }

      public StructValue GetStruct(string field) {
         return GetTyped<StructValue>(field);
      }

      public ErrorValue GetError(string field) {
         return GetTyped<ErrorValue>(field);
      }

      /// <summary>
      /// Equal when the data type, name and every field value match; field order does not count.
      /// </summary>
      public override bool Equals(object obj) {
         var other = obj as StructValue;
         // The data type check keeps an ErrorValue from equalling a StructValue with the same name
         // and fields.
         if (other == null || other.GetDataType() != GetDataType() || other.Name != Name
             || other.fields.Count != fields.Count) {
            return false;
         }
         foreach (var entry in fields) {
            IDataValue otherValue;
            // Compares through the dictionaries, not the order list; the static object.Equals lets
            // two null field values match.
            if (!other.fields.TryGetValue(entry.Key, out otherValue) || !Equals(entry.Value, otherValue)) {
               return false;
            }
         }
         return true;
      }

      public override int GetHashCode() {
         int hash = Name.GetHashCode();
         foreach (var entry in fields) {
            // Addition keeps the hash independent of field order, as Equals is.
            hash += entry.Key.GetHashCode() ^ (entry.Value == null ? 0 : entry.Value.GetHashCode());
         }
         return hash;
      }

      public override string ToString() {
         var sb = new StringBuilder();
         // The prefix follows the data type, so any subclass reporting ERROR prints as an error
         // value.
         sb.Append(GetDataType() == DataType.ERROR ? "ErrorValue" : "StructValue")
           .Append(" (").Append(Name).Append(")=>{");
         sb.Append(string.Join(", ", order.Select(n => n + "=" + (fields[n] == null ? "null" : fields[n].ToString()))));
         return sb.Append("}").ToString();
      }
   }

   /// <summary>
   /// An error value: a structure whose data type is ERROR.
   /// </summary>
   public class ErrorValue : StructValue {
      public ErrorValue(string name) : base(name) {
      }

      /// <summary>
      /// Reporting ERROR is what makes ErrorDefinition and AnyErrorDefinition accept this value and
      /// DynamicStructDefinition reject it.
      /// </summary>
      public override DataType GetDataType() {
         return DataType.ERROR;
      }
   }
}
