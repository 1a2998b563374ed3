using System;
using System.Collections.Generic;
using System.Text;

namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// Builds and reads the distinguished names used as object Uids: "/Key=Value/Key=Value/", read
   /// from the root. The first relative name is the connection ("/VIServer=user@host:443/"), the
   /// last one names the object itself. '%', '/' and '=' inside keys and values are escaped.
   /// </summary>
   public static class DistinguishedName
   {
      public const string RootDn = "/";

      public const string VI_OBJECT_CONTAINER = "VIObjectContainer";

      /// <summary>
      /// Connection name for objects that live only on the client.
      /// </summary>
      public static readonly string LocalRootDn = AppendRdn(RootDn, "Local", "localhost");

      public static string EncodeToken(string token)
      {
         if (token == null)
         {
            return string.Empty;
         }
         return token.Replace("%", "%25").Replace("/", "%2F").Replace("=", "%3D");
      }

      public static string DecodeToken(string token)
      {
         if (token == null)
         {
            return null;
         }
         return token.Replace("%3D", "=").Replace("%2F", "/").Replace("%25", "%");
      }

      /// <summary>
      /// Adds one relative name "key=value" below the given name.
      /// </summary>
      public static string AppendRdn(this string dn, string key, string value)
      {
         var sb = new StringBuilder(string.IsNullOrEmpty(dn) ? RootDn : dn);
         if (sb[sb.Length - 1] != '/')
         {
            sb.Append('/');
         }
         sb.Append(EncodeToken(key)).Append('=').Append(EncodeToken(value)).Append('/');
         return sb.ToString();
      }

      public static bool IsDistinguishedName(string value)
      {
         if (string.IsNullOrEmpty(value) || value.Length < 3 || value[0] != '/' || value[value.Length - 1] != '/')
         {
            return false;
         }
         foreach (var rdn in SplitRdns(value))
         {
            if (rdn.IndexOf('=') <= 0)
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// The first relative name, which names the connection the object was read through.
      /// </summary>
      public static string GetConnectionDn(this string dn)
      {
         var rdns = SplitRdns(dn);
         if (rdns.Count == 0)
         {
            throw new ArgumentException(string.Format("'{0}' is not a distinguished name.", dn), "dn");
         }
         return RootDn + rdns[0] + "/";
      }

      /// <summary>
      /// The name without its last relative name; the root for a one-level name.
      /// </summary>
      public static string GetParentDn(this string dn)
      {
         var rdns = SplitRdns(dn);
         if (rdns.Count <= 1)
         {
            return RootDn;
         }
         rdns.RemoveAt(rdns.Count - 1);
         return RootDn + string.Join("/", rdns) + "/";
      }

      /// <summary>
      /// Key of the last relative name.
      /// </summary>
      public static string GetRdnKey(this string dn)
      {
         var last = LastRdn(dn);
         return last == null ? null : DecodeToken(last.Substring(0, last.IndexOf('=')));
      }

      /// <summary>
      /// Value of the last relative name.
      /// </summary>
      public static string GetRdnValue(this string dn)
      {
         var last = LastRdn(dn);
         return last == null ? null : DecodeToken(last.Substring(last.IndexOf('=') + 1));
      }

      /// <summary>
      /// Value of the last relative name whose key is the given key; null when there is none.
      /// </summary>
      public static string GetRdnValue(this string dn, string key)
      {
         var index = LastIndexOfKey(SplitRdns(dn), key);
         if (index < 0)
         {
            return null;
         }
         var rdn = SplitRdns(dn)[index];
         return DecodeToken(rdn.Substring(rdn.IndexOf('=') + 1));
      }

      /// <summary>
      /// The ancestor (or the name itself) whose last relative name has the given key; null when
      /// there is none.
      /// </summary>
      public static string GetParentDn(this string dn, string parentKey)
      {
         var rdns = SplitRdns(dn);
         var index = LastIndexOfKey(rdns, parentKey);
         if (index < 0)
         {
            return null;
         }
         return RootDn + string.Join("/", rdns.GetRange(0, index + 1)) + "/";
      }

      private static int LastIndexOfKey(List<string> rdns, string key)
      {
         var encodedKey = EncodeToken(key);
         for (int i = rdns.Count - 1; i >= 0; i--)
         {
            var eq = rdns[i].IndexOf('=');
            if (eq > 0 && rdns[i].Substring(0, eq) == encodedKey)
            {
               return i;
            }
         }
         return -1;
      }

      /// <summary>
      /// True when the name lies below the connection "key=value".
      /// </summary>
      public static bool IsOnConnection(string dn, string connectionKey, string connectionValue)
      {
         var rdns = SplitRdns(dn);
         return rdns.Count > 0 && rdns[0] == EncodeToken(connectionKey) + "=" + EncodeToken(connectionValue);
      }

      private static string LastRdn(string dn)
      {
         var rdns = SplitRdns(dn);
         if (rdns.Count == 0 || rdns[rdns.Count - 1].IndexOf('=') < 0)
         {
            return null;
         }
         return rdns[rdns.Count - 1];
      }

      private static List<string> SplitRdns(string dn)
      {
         var result = new List<string>();
         if (string.IsNullOrEmpty(dn))
         {
            return result;
         }
         foreach (var part in dn.Split('/'))
         {
            if (part.Length > 0)
            {
               result.Add(part);
            }
         }
         return result;
      }
   }
}
