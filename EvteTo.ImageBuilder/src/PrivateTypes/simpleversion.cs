using System;
using System.Collections.Generic;

namespace EvteTo.ImageBuilder.PrivateTypes
{
    /// <summary>
    /// A class for simple version comparisons. Supports simple forms of:
    /// dotted versions, and numeric versions without a decimal place.
    /// </summary>
    public class SimpleVersion : IComparable<SimpleVersion>
    {

        /// <summary>
        /// One dot-separated field, split into its leading digits and the remainder. For example
        /// "10a" gives numeric "10" and trailing "a", "beta" gives only trailing "beta", and ""
        /// leaves both null.
        /// </summary>
        public class VersionField : IComparable<VersionField>
        {
            /// <summary>
            /// Creates a new VersionField from a string.
            /// </summary>
            /// <param name="versionStr">string representing the version field</param>
            public VersionField(string versionStr)
            {
                // Parse the version string into numeric and trailing string
                if (versionStr != null)
                {
                    int firstNonDigit = versionStr.Length;
                    for (int i = 0; i < versionStr.Length; i++)
                    {
                        if (!char.IsDigit(versionStr[i])) { firstNonDigit = i; break; }
                    }
                    // The numeric part stays null when the field does not start with a digit.
                    if (firstNonDigit != 0)
                    {
                        // String is begins with numeric characters
                        numeric = versionStr.Substring(0, firstNonDigit);
                    }
                    // The trailing part stays null when the field is all digits.
                    if (firstNonDigit < versionStr.Length)
                    {
                        // String is followed by non-numeric character
                        trailing = versionStr.Substring(firstNonDigit);
                    }
                }
            }

            /// <summary>
            /// Compares this VersionField to another field.
            /// </summary>
            /// <param name="other">The other version field</param>
            /// <returns>Less than zero if this version is less than other, zero if the versions are equal, else a value greater than zero.</returns>
            public int CompareTo(SimpleVersion.VersionField other)
            {
                // Standard object comparison sanity checks
                if (other == null) return 1;

                // NOTE: Empty numerics sort before non-empty ones

                if (numeric != other.numeric)
                {
                    // A field with no digits sorts before any field with digits, so "beta" < "1".
                    if (numeric == null) return -1;
                    // Digits are compared as Int64, so "007" and "7" are numerically equal and the
                    // trailing parts decide. A digit run too long for Int64 makes Convert.ToInt64
                    // throw OverflowException.
                    if (other.numeric == null) return 1;
                    // Compare numeric sections
                    long nDelta = Convert.ToInt64(numeric) - Convert.ToInt64(other.numeric);
                    if (nDelta > 0) return 1;
                    if (nDelta < 0) return -1;
                }

                // If we got this far they are numerically equal.  Now compare trailing portions.
                int trailingDelta = string.CompareOrdinal(trailing, other.trailing);
                // CompareOrdinal ranks null before any string, so "1" < "1a", and the order is
                // case-sensitive ("1B" < "1a").
                if (trailingDelta > 0) return 1;
                if (trailingDelta < 0) return -1;

                // Everything checked out; return equal
                return 0;
            }

            /// <summary>
            /// Compares this VersionField to another field using the Equals method.
            /// </summary>
            /// <param name="obj">The other object</param>
            /// <returns>True if the objects are equal</returns>
            public override bool Equals(object obj)
            {
                if (obj is SimpleVersion.VersionField)
                {
                    SimpleVersion.VersionField other = (SimpleVersion.VersionField)obj;
                    // Equality uses the text form, so "007" and "7" are not equal even though
                    // CompareTo returns 0 for them.
                    return this.ToString().Equals(other.ToString());
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Gets the hashtable code for this VersionField.
            /// </summary>
            /// <returns>The hash code of this field</returns>
            public override int GetHashCode()
            {
                // Hashes the same text that Equals compares, so equal fields hash alike.
                return ToString().GetHashCode();
            }

            /// <summary>
            /// Gets a string containing the original form of this versionfield.
            /// </summary>
            /// <returns>A string representing this versionfield</returns>
            public override string ToString()
            {
                string versionStr = "";
                if (numeric != null) versionStr += numeric;
                if (trailing != null) versionStr += trailing;
                return versionStr;
            }

            private string numeric = null;						// numeric part of the string
            private string trailing = null;					// trailing part of the string
        }

        /// <summary>
        /// Create a simple version.
        /// </summary>
        public SimpleVersion()
        {
        }

        /// <summary>
        /// Creates a simple version from a string.
        /// </summary>
        /// <param name="versionStr">string containing the version</param>
        public SimpleVersion(string versionStr)
        {
            // A null string throws here. An empty string yields one empty field. "1.2.10" sorts
            // above "1.2.9" because each field is compared by number, not as text.
            string[] stringFields = versionStr.Split('.');

            foreach (string stringField in stringFields)
            {
                fields.Add((new SimpleVersion.VersionField( stringField )));
            }
        }

        /// <summary>
        /// Compares this version to another version, if the versions cannot be directly
        /// compared it returns that the versions are the same.
        /// </summary>
        /// <param name="other">The other version</param>
        /// <returns>Less than zero if this version is less than other version, zero if the versions are equal, else a value greater than zero.</returns>
        public int CompareTo(SimpleVersion other)
        {
            if (other == null) return 1;

            // Fields are compared pairwise up to the shorter length; if they all match, the longer
            // version wins, so "1.2" < "1.2.0".
            int shorterLength = Math.Min(fields.Count, other.fields.Count);
            for (int i = 0; i < shorterLength; i++)
            {
                int c = fields[i].CompareTo(other.fields[i]);
                if (c != 0)
                {
                    return c;
                }
            }
            // Otherwise the shorter is less if all the fields are otherwise the same
            if (fields.Count > other.fields.Count) return 1;
            if (fields.Count < other.fields.Count) return -1;
            return 0;
        }

        /// <summary>
        /// Compares this object with another object using the Equals method.
        /// </summary>
        /// <param name="obj">The other object</param>
        /// <returns>True if the objects are equal</returns>
        public override bool Equals(object obj)
        {
            if (obj is SimpleVersion)
            {
                SimpleVersion other = (SimpleVersion)obj;
                return this.ToString().Equals(other.ToString());
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the hash code of this version.
        /// </summary>
        /// <returns>The hash code for this version</returns>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Gets a string containing the original form of the version.
        /// </summary>
        /// <returns>A string representing the version</returns>
        public override string ToString()
        {
            string[] strings = new String[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                strings[i] = fields[i].ToString();
            }
            return String.Join(".", strings);
        }

        /// <summary>
        /// The fields in their original order; ToString joins them with "." to rebuild the input.
        /// </summary>
        protected List<VersionField> fields = new List<VersionField>();
    }
} 
