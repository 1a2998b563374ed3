/*
 * Defines the leaf data values: each wraps one primitive and reports the DataType its scalar
 * definition expects. All but VoidValue override equality and hashing by content, so lists,
 * optionals and structures comparing their elements get value semantics. Boolean and void values
 * use shared instances, and ToString uses the invariant culture or hides the content.
 */
using System;
using System.Linq;

namespace evteto.vapi.data {
   /// <summary>
   /// A 64-bit integer value.
   /// </summary>
   public sealed class IntegerValue : IDataValue {
      public IntegerValue(long value) {
         Value = value;
      }

      public long Value { get; private set; }

      public DataType GetDataType() {
         return DataType.INTEGER;
      }

      public override bool Equals(object obj) {
         var other = obj as IntegerValue;
         return other != null && other.Value == Value;
      }

      public override int GetHashCode() {
         // long.GetHashCode folds the high and low halves into an int, so equal values always hash
         // alike.
         return Value.GetHashCode();
      }

      public override string ToString() {
         return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
      }
   }

   /// <summary>
   /// A double precision floating point value.
   /// </summary>
   public sealed class DoubleValue : IDataValue {
      public DoubleValue(double value) {
         Value = value;
      }

      public double Value { get; private set; }

      public DataType GetDataType() {
         return DataType.DOUBLE;
      }

      public override bool Equals(object obj) {
         var other = obj as DoubleValue;
         // double.Equals, unlike ==, treats NaN as equal to NaN, which keeps Equals reflexive and
         // in line with GetHashCode.
         return other != null && other.Value.Equals(Value);
      }

      public override int GetHashCode() {
         return Value.GetHashCode();
      }

      public override string ToString() {
         // The round-trip format with the invariant culture gives text that parses back to the
         // same double, with a dot as the decimal separator in any locale.
         return Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
      }
   }

   /// <summary>
   /// A boolean value; the two instances are shared.
   /// </summary>
   public sealed class BooleanValue : IDataValue {
      public static readonly BooleanValue TRUE = new BooleanValue(true);
      public static readonly BooleanValue FALSE = new BooleanValue(false);

      /// <summary>
      /// Private so only TRUE and FALSE ever exist; Instance picks one of them.
      /// </summary>
      private BooleanValue(bool value) {
         Value = value;
      }

      public static BooleanValue Instance(bool value) {
         return value ? TRUE : FALSE;
      }

      public bool Value { get; private set; }

      public DataType GetDataType() {
         return DataType.BOOLEAN;
      }

      public override bool Equals(object obj) {
         var other = obj as BooleanValue;
         return other != null && other.Value == Value;
      }

      public override int GetHashCode() {
         return Value.GetHashCode();
      }

      public override string ToString() {
         return Value ? "true" : "false";
      }
   }

   /// <summary>
   /// A string value.
   /// </summary>
   public sealed class StringValue : IDataValue {
      public StringValue(string value) {
         if (value == null) {
            throw new ArgumentNullException("value");
         }
         Value = value;
      }

      public string Value { get; private set; }

      public DataType GetDataType() {
         return DataType.STRING;
      }

      public override bool Equals(object obj) {
         var other = obj as StringValue;
         // Ordinal comparison matches string.GetHashCode, which hashes the exact characters.
         return other != null && string.Equals(other.Value, Value, StringComparison.Ordinal);
      }

      public override int GetHashCode() {
         return Value.GetHashCode();
      }

      public override string ToString() {
         return "\"" + Value + "\"";
      }
   }

   /// <summary>
   /// A binary value.
   /// </summary>
   public sealed class BlobValue : IDataValue {
      public BlobValue(byte[] value) {
         if (value == null) {
            throw new ArgumentNullException("value");
         }
         // The array is kept as given, so changing it afterwards changes this value's equality and
         // hash.
         Value = value;
      }

      public byte[] Value { get; private set; }

      public DataType GetDataType() {
         return DataType.BINARY;
      }

      public override bool Equals(object obj) {
         var other = obj as BlobValue;
         return other != null && other.Value.SequenceEqual(Value);
      }

      public override int GetHashCode() {
         int hash = 17;
         foreach (var b in Value) {
            // Order-dependent; e.g. the bytes 1, 2 hash as (17 * 31 + 1) * 31 + 2 = 16370.
            hash = hash * 31 + b;
         }
         return hash;
      }

      public override string ToString() {
         return "Blob(" + Value.Length + " bytes)";
      }
   }

   /// <summary>
   /// A secret value such as a password; its text is never shown by ToString.
   /// </summary>
   public sealed class SecretValue : IDataValue {
      public SecretValue(char[] value) {
         if (value == null) {
            throw new ArgumentNullException("value");
         }
         // The caller's array is kept, not copied.
         Value = value;
      }

      public char[] Value { get; private set; }

      public DataType GetDataType() {
         return DataType.SECRET;
      }

      public override bool Equals(object obj) {
         var other = obj as SecretValue;
         return other != null && other.Value.SequenceEqual(Value);
      }

      public override int GetHashCode() {
         // Builds a temporary string from the characters so equal secrets hash alike, while
         // ToString still shows no content.
         return new string(Value).GetHashCode();
      }

      public override string ToString() {
         return "<secret>";
      }
   }

   /// <summary>
   /// The value of operations that return nothing; one shared instance.
   /// </summary>
   public sealed class VoidValue : IDataValue {
      /// <summary>
      /// With no Equals override, equality is by reference, which the single shared instance is
      /// enough for.
      /// </summary>
      public static readonly VoidValue Instance = new VoidValue();

      private VoidValue() {
      }

      public DataType GetDataType() {
         return DataType.VOID;
      }

      public override string ToString() {
         return "void";
      }
   }
}
