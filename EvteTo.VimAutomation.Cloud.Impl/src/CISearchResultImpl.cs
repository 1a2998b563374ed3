/*
 * Holds one search result as a property dictionary tied to a connection. Each instance gets its
 * own Uid when it is built, and equality and hashing both use that Uid. The owning client is not
 * stored; it is looked up by connection id each time it is needed.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   public class CISearchResultImpl : VersionedObjectImpl, CISearchResultInterop
   {
      private readonly string _uid;
      protected readonly string _connectionId;
      private System.Collections.Generic.Dictionary<string, object> _propertyList;

      #region constructors

      /// <summary>
      /// CISearchResultImpl constructor.
      /// </summary>
      /// <param name="connectionId"></param>
      internal CISearchResultImpl(string connectionId)
      {
         _connectionId = connectionId;
         // The last RDN is a new GUID, so every instance gets a different Uid, even two results
         // with the same properties on the same connection.
         _uid = DistinguishedName.AppendRdn(connectionId, "CISearchResult", System.Guid.NewGuid().ToString());
      }
     
      #endregion constructors

      #region EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore properties

      string VIObjectCore.Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _uid; }
      }

      #endregion properties

      #region methods

      CIClient CIObjectCoreInterop.GetClient()
      {
         return CIClient;
      }

      #endregion methods


      /// <summary>
      /// Public accessor of the associated CloudClient.
      /// </summary>
      /// <value>The client registered for the connection id.</value>
      internal CIClientImpl CIClient
      {
         get
         {
            // The client is fetched from the client manager on every read rather than cached. If
            // the registered client is not a CIClientImpl, the cast throws InvalidCastException.
            return (CIClientImpl)CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(_connectionId);
         }
      }
        

      #region CISearchResultInterop properties
      System.Collections.Generic.Dictionary<string, object> CISearchResultInterop.PropertyList
      {
         get
         {
            return _propertyList;
         }

         set
         {
            _propertyList = value;
         }
      }
      #endregion CISearchResultInterop properties


      public override bool Equals(object obj)
      {
          VIObject o = obj as VIObject;
          // Any VIObject with the same Uid counts as equal. A null argument or a non-VIObject
          // gives false.
          return o != null && this._uid.Equals(o.Uid);
      }

      public override int GetHashCode()
      {
         return _uid.GetHashCode();
      }

   }
}
