/*
 * Gives PowerShell scripts a set of UID helpers. Create wraps a new instance in a PSObject. Each
 * method checks its argument for null, then hands the work to the matching DistinguishedName
 * helper and returns that result unchanged. The two delimiter properties expose the separator
 * characters as strings.
 */
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Utilities
{
    /// <summary>
    /// This is a tools class helping to construct UIDs from a UID builder perspective.
    /// </summary>
    public class UidUtil
    {
        /// <summary>
        /// Creates PowerShell wrapper object of a UidUtil instance
        /// </summary>
        /// <returns>PS wrapper</returns>
        public static PSObject Create()
        {
            // The constructor is internal, so code outside this assembly gets instances only
            // through this factory, already wrapped for the PowerShell pipeline.
            return PSObject.AsPSObject(new UidUtil());
        }

        internal UidUtil()
        {

        }

        public string ElementDelimiter
        {
            get
            {
                // Returned as the one-character string "/", and a new string is built on each
                // read.
                return '/'.ToString();
            }
        }

        public string KeyValueDelimiter
        {
            get
            {
                return '='.ToString();
            }
        }

        public bool IsUid(string str)
        {
            if (str == null)
            {
                // Rejecting null here names the argument in the exception before the
                // DistinguishedName call is reached.
                throw new ArgumentNullException("str");
            }

            return DistinguishedName.IsDistinguishedName(str);
        }

        public string Append(string uid, string key, string value)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.AppendRdn(uid, key, value);
        }

        public string GetKey(string uid)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetRdnKey(uid);
        }

        public string GetValue(string uid)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetRdnValue(uid);
        }

        /// <summary>
        /// This overload passes the key on to the keyed GetRdnValue. The one-argument form calls
        /// GetRdnValue with the UID alone.
        /// </summary>
        public string GetValue(string uid, string key)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetRdnValue(uid, key);
        }

        public string EncodeValue(string plainString)
        {
            if (plainString == null)
            {
                throw new ArgumentNullException("plainString");
            }

            return DistinguishedName.EncodeToken(plainString);
        }

        public string DecodeValue(string encodedString)
        {
            // Unlike the other methods, this one has no null check, so a null input goes straight
            // to DecodeToken.
            return DistinguishedName.DecodeToken(encodedString);
        }

        public string GetParentUid(string uid)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetParentDn(uid);
        }

        /// <summary>
        /// Only uid is tested for null; parentKey is passed on unchecked.
        /// </summary>
        public string GetParentUid(string uid, string parentKey)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetParentDn(uid, parentKey);
        }

        public string GetConnectionUid(string uid)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.GetConnectionDn(uid);
        }

        public bool IsOnConnection(string uid, string connectionKey, string connectionValue)
        {
            if (uid == null)
            {
                throw new ArgumentNullException("uid");
            }

            return DistinguishedName.IsOnConnection(uid, connectionKey, connectionValue);
        }
    }
}
