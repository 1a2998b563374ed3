/*
 * Holds a secret as a mutable char array so that Clear can overwrite its characters in place. Both
 * constructors and the Value setter reject null. Strings and char arrays convert to it implicitly,
 * but converting back to string always throws and ToString prints a placeholder. Equality compares
 * the characters one by one, and the hash combines them.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using System;

    // Represents a secret (string) passed to functions, that directly manipulate its characters.
    public class Secret
    {
        private char[] _value;
        public char[] Value
        {
            get
            {
                return _value;
            }


            set
            {
                if(value == null)
                {
                    throw new ArgumentNullException("value");
                }
                _value = value;
            }
        }

        /// <summary>
        /// The array is stored by reference, not copied. Clearing the Secret therefore also zeroes
        /// the caller's array, and later changes to that array show through.
        /// </summary>
        public Secret(char[] value)
        {
            if(value == null)
            {
                throw new ArgumentNullException("value");
            }

            Value = value;
        }

        /// <summary>
        /// ToCharArray makes a new array, so Clear erases only that array and leaves the source
        /// string untouched.
        /// </summary>
        public Secret(string value)
        {
            if(value == null)
            {
                throw new ArgumentNullException("value");
            }

            Value = value.ToCharArray();
        }

        public void Clear()
        {
            // The length is kept, so two cleared secrets of the same length compare equal.
            Array.Clear(Value, 0, Value.Length); //set null equivalent value for each array element
        }

        public static implicit operator Secret(char[] value)
        {
            return new Secret(value);
        }

        public static implicit operator Secret(String value)
        {
            return new Secret(value);
        }
        
        /// <summary>
        /// Explicit casts to string always throw, whatever the contents, so a secret cannot be
        /// turned back into a string this way.
        /// </summary>
        public static explicit operator string(Secret binary)
        {
            throw new InvalidOperationException("Converting type Secret to System.String is forbidden.");
        }

        public static bool operator ==(Secret x, Secret y)
        {
            return ((object)x == null) ? ((object)y == null) : x.Equals(y);
        }
        
        public static bool operator !=(Secret x, Secret y)
        {
            return !(x == y);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Secret);
        }

        public bool Equals(Secret anotherSecret)
        {
            // Arrays of different lengths are unequal at once. Otherwise the characters are
            // compared in order, and the first mismatch returns false.
            if (Value == null || (object)anotherSecret == null || anotherSecret.Value == null || Value.Length != anotherSecret.Value.Length)
            {
                return false;
            }

            for (int i = 0; i < Value.Length; i++)
            {
                if (Value[i] != anotherSecret.Value[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The hash is the product of every character's hash code, and an empty array gives 0.
        /// Because multiplication ignores order, "ab" and "ba" get the same hash, while equal
        /// secrets always do.
        /// </summary>
        public override int GetHashCode()
        {
            int value = 0;

            if (Value.Length > 0)
            {
                value = Value[0].GetHashCode();
                for (int i = 1; i < Value.Length; i++)
                {
                    value *= Value[i].GetHashCode();
                }
            }

            return value;
        }

        // Do not print the secret since it would be a security issue.
        public override string ToString() 
        {
            return "<secret>";
        }
    }
}
