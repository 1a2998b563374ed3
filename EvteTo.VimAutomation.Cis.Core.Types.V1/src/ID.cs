/*
 * Wraps a non-null string and gives it value equality. The string can be read but not reassigned
 * from outside. Strings convert to it implicitly through the null-checking constructor and convert
 * back only by explicit cast. Equality, both operators and the hash code all compare the wrapped
 * string by its characters.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using System;

    public class ID
    {
        public string Value { get; private set; }

        public ID(string value) 
        {
            if (value == null) 
            {
                throw new ArgumentNullException("value");
            }
            Value = value;
        }

        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// A null string throws ArgumentNullException here, because the conversion goes through the
        /// constructor.
        /// </summary>
        public static implicit operator ID(string value)
        {
            return new ID(value);
        }

        public static explicit operator string(ID id)
        {
            return id.Value;
        }

        public static bool operator !=(ID x, ID y)
        {
            return !(x == y);
        }

        public static bool operator ==(ID x, ID y)
        {
            // Two null operands are equal; a single null operand is not.
            return ((object)x == null) ? ((object)y == null) : x.Equals(y);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ID);
        }

        /// <summary>
        /// The comparison is case-sensitive, so "abc" and "ABC" are different IDs. A null argument
        /// gives false.
        /// </summary>
        public bool Equals(ID anotherId)
        {
            return ((object)anotherId != null) && (Value == anotherId.Value);
        }

        /// <summary>
        /// Value is set only in the constructor and never to null, so hashing cannot fail, and
        /// equal IDs share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}
