/*
 * Holds an ordered, growable sequence of data values under the LIST data type; ListDefinition
 * checks that type before it enumerates the elements. Elements may be null, and equality, hashing
 * and ToString walk the elements in order and handle null entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace evteto.vapi.data {
   /// <summary>
   /// An ordered list of data values.
   /// </summary>
   public class ListValue : IDataValue, IEnumerable<IDataValue> {
      private readonly List<IDataValue> values = new List<IDataValue>();

      public ListValue() {
      }

      /// <summary>
      /// A null source gives an empty list; elements are copied into the internal list, so later
      /// changes to the source don't show here.
      /// </summary>
      public ListValue(IEnumerable<IDataValue> values) {
         if (values != null) {
            this.values.AddRange(values);
         }
      }

      public DataType GetDataType() {
         return DataType.LIST;
      }

      public int Count {
         get { return values.Count; }
      }

      public bool IsEmpty() {
         return values.Count == 0;
      }

      public void Add(IDataValue value) {
         values.Add(value);
      }

      public IDataValue Get(int index) {
         return values[index];
      }

      /// <summary>
      /// A read-only wrapper over the internal list, not a copy: callers can't modify through it,
      /// but later Add calls show through it.
      /// </summary>
      public IList<IDataValue> GetList() {
         return values.AsReadOnly();
      }

      /// <summary>
      /// Returns the elements as strings; an element that is not a string value throws
      /// CoreException.
      /// </summary>
      public List<string> GetStringList() {
         // Stops at the first element that isn't a StringValue, null included, so no partial
         // result is ever returned.
         var result = new List<string>(values.Count);
         foreach (var value in values) {
            var str = value as StringValue;
            if (str == null) {
               throw new CoreException("List element {0} is not a string value.",
                                       value == null ? "null" : value.GetDataType().ToString());
            }
            result.Add(str.Value);
         }
         return result;
      }

      public IEnumerator<IDataValue> GetEnumerator() {
         return values.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator() {
         return GetEnumerator();
      }

      public override bool Equals(object obj) {
         var other = obj as ListValue;
         // Order matters and elements compare with their own Equals; SequenceEqual treats two null
         // elements as equal.
         return other != null && values.SequenceEqual(other.values);
      }

      public override int GetHashCode() {
         // Order-dependent like Equals; e.g. a list holding only IntegerValue 1 hashes to 17 * 31
         // + 1 = 528, since a small long hashes to itself.
         int hash = 17;
         foreach (var value in values) {
            hash = hash * 31 + (value == null ? 0 : value.GetHashCode());
         }
         return hash;
      }

      public override string ToString() {
         return "[" + string.Join(", ", values.Select(v => v == null ? "null" : v.ToString())) + "]";
      }
   }
}
