/*
 * Wraps one cloud server connection as an object, built from a client and the server's view data.
 * Port, version, org and session key are copied from the client's connectivity service once, in
 * the constructor. Connection state, logged-in user, reference count and service URI are read from
 * the client on each access. Equality is by connection id, and the == and != operators handle
 * nulls before passing the comparison to Equals.
 */
using System;
using System.Security;

using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   internal class CIServerImpl : CIObjectImpl, CIServerInterop
   {
      private readonly string _sessionId;
      private readonly string _organization;
      private readonly CIClient _client;
      private readonly string _version;
      private readonly int _port;
      private readonly CloudServer _extensionData;

      /// <summary>
      /// The base object gets the client's connection id as its id, the connectivity service URI as
      /// its href, and the session media type.
      /// </summary>
      public CIServerImpl(string name, CIClient client, CloudServer extensionData)
         : base(
         client.ConnectionId,
         name,
         Strings.Cloud_CloudServerImpl_CloudServerDescription,
         "CIServer",
         client.ConnectivityService.ServiceUri,
         "application/vnd.evteto.vcloud.session+xml",
         client
         )
      {
         _client = client;
         // These four values are a snapshot, so Port, Version, Org and SessionId do not see later
         // changes in the connectivity service.
         _port = client.ConnectivityService.Port;
         _version = client.ConnectivityService.Version;
         _organization = client.ConnectivityService.Org;
         _sessionId = client.ConnectivityService.SessionKey;
         _extensionData = extensionData;
      }

      #region properties

      public bool IsConnected
      {
         get
         {
            return _client.ConnectivityService.IsConnected;
         }
      }

      public Uri ServiceUri
      {
         get
         {
            // A new Uri is built from the client's service URI string on every read.
            return new Uri(CIClient.ServiceUri);
         }
      }

      public string SessionId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _sessionId; }
      }

      public string User
      {
         get
         {
            return CIClient.ConnectivityService.LoggedInUser;
         }
      }

      public int RefCount
      {
         get
         {
            return _client.RefCount;
         }
      }

      public string Org
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _organization; }
      }

      public int Port
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _port; }
      }

      public string Version
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _version; }
      }

      /// <summary>
      /// Explicit VIConnection member that returns the same session key as SessionId.
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIConnection.SessionSecret
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _sessionId; }
      }

      private string Description
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return base.Description; }
      }

      private string Href
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return base.Href; }
      }

      public override
         bool Equals(Object obj)
      {
         Boolean retValue = false;

         CIServerImpl other = obj as CIServerImpl;
         if (!Object.ReferenceEquals(other, null))
         {
            // Compares the other server's client connection id with this object's connection id,
            // so two instances for the same connection are equal.
            retValue = ((CIObjectCoreInterop)other).GetClient().ConnectionId.Equals(_connectionId);
         }

         return retValue;
      }


      public override
         int GetHashCode()
      {
         return ((CIObjectCoreInterop)this).GetClient().GetHashCode();
      }

      public static bool operator ==(CIServerImpl lhs, CIServerImpl rhs)
      {
         bool retValue;
         // Both null gives true and exactly one null gives false. Equals is called only when both
         // sides are set, so a null left side cannot throw.
         if (Object.ReferenceEquals(lhs, null))
         {
            if (Object.ReferenceEquals(rhs, null))
            {
               retValue = true;
            }
            else
            {
               retValue = false;
            }
         }
         else if (Object.ReferenceEquals(rhs, null))
         {
            retValue = false;
         }
         else
         {
            retValue = lhs.Equals(rhs);
         }
         return retValue;
      }

      public static bool operator !=(CIServerImpl lhs, CIServerImpl rhs)
      {
         return !(lhs == rhs);
      }

      public override string ToString()
      {
         // The display text is the server name passed to the constructor.
         return this.Name;
      }

      #endregion properties

      #region extension data

      /// <summary>
      /// Gets the extension data. This should be of type <see cref="CloudServer"/>
      /// </summary>
      public object ExtensionData
      {
         // Returns the CloudServer view given at construction, typed as object.
         get { return _extensionData; }
      }

      #endregion
   }
}
