/*
 * Wraps zero or one data value under the OPTIONAL data type, which OptionalDefinition inspects
 * through IsSet and Value. The typed getters share one checked cast that turns both an unset
 * optional and a value of the wrong kind into a CoreException, so a getter needs no separate IsSet
 * test first.
 */
using System;

namespace evteto.vapi.data {
   /// <summary>
   /// A value that may be absent. An unset optional holds no value.
   /// </summary>
   public class OptionalValue : IDataValue {
      /// <summary>
      /// Shared unset instance.
      /// </summary>
      public static readonly OptionalValue UNSET = new OptionalValue();

      public OptionalValue() {
      }

      /// <summary>
      /// Passing null builds an unset optional, the same as the parameterless constructor, because
      /// IsSet only tests Value for null.
      /// </summary>
      public OptionalValue(IDataValue value) {
         Value = value;
      }

      /// <summary>
      /// A null string throws from the StringValue constructor rather than producing an unset
      /// optional.
      /// </summary>
      public OptionalValue(string value) : this(new StringValue(value)) {
      }

      public IDataValue Value { get; private set; }

      public bool IsSet {
         get { return Value != null; }
      }

      public DataType GetDataType() {
         return DataType.OPTIONAL;
      }

      /// <summary>
      /// The "as" cast accepts subclasses, so GetStruct also returns a held ErrorValue.
      /// </summary>
      private T GetTyped<T>() where T : class, IDataValue {
         T typed = Value as T;
         if (typed == null) {
            throw new CoreException("Optional value holds {0} where {1} is expected.",
                                    Value == null ? "no value" : Value.GetDataType().ToString(),
                                    typeof(T).Name);
         }
         return typed;
      }

      public string GetString() {
         return GetTyped<StringValue>().Value;
      }

      public long GetInteger() {
         return GetTyped<IntegerValue>().Value;
      }

      public double GetDouble() {
         return GetTyped<DoubleValue>().Value;
      }

      public bool GetBoolean() {
         return GetTyped<BooleanValue>().Value;
      }

      public ListValue GetList() {
         return GetTyped<ListValue>();
      }

      public StructValue GetStruct() {
         return GetTyped<StructValue>();
      }

      public ErrorValue GetError() {
         return GetTyped<ErrorValue>();
      }

      public OptionalValue GetOptional() {
         return GetTyped<OptionalValue>();
      }

      public override bool Equals(object obj) {
         var other = obj as OptionalValue;
         // The static object.Equals lets two unset optionals compare equal.
         return other != null && Equals(Value, other.Value);
      }

      public override int GetHashCode() {
         // Adding one keeps a set value whose hash is zero apart from an unset optional, which
         // hashes to 0.
         return Value == null ? 0 : Value.GetHashCode() + 1;
      }

      public override string ToString() {
         return IsSet ? "Optional(" + Value + ")" : "Optional(unset)";
      }
   }
}
