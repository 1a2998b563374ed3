/*
 * Holds network proxy settings: an auto-proxy flag and, alongside it, a hostname, an optional
 * port, a username and a password.
 */
using System;

namespace EvteTo.Hv {
   public class NetworkProxyConfigurationDetail {
      /// <summary>
      /// Nothing here clears or ignores the manual fields when NetworkAutoProxy is true, so how the
      /// two interact is up to the consumer.
      /// </summary>
      protected bool _networkAutoProxy;
      protected string _networkProxyHostname;
      protected Nullable<int> _networkProxyPort;
      protected string _networkProxyUsername;
      /// <summary>
      /// The password is typed as SecureString rather than string, and the property returns the
      /// stored object reference as is.
      /// </summary>
      protected SecureString _networkProxyPassword;
      public bool NetworkAutoProxy { 
         get { return _networkAutoProxy; }
         set { _networkAutoProxy = value; }
      }
      public string NetworkProxyHostname { 
         get { return _networkProxyHostname; }
         set { _networkProxyHostname = value; }
      }
      public Nullable<int> NetworkProxyPort { 
         get { return _networkProxyPort; }
         set { _networkProxyPort = value; }
      }
      public string NetworkProxyUsername { 
         get { return _networkProxyUsername; }
         set { _networkProxyUsername = value; }
      }
      public SecureString NetworkProxyPassword { 
         get { return _networkProxyPassword; }
         set { _networkProxyPassword = value; }
      }
   }
}
