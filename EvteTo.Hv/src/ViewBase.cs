/*
 * Holds the client and managed object reference that each wrapper class shown here needs, and
 * exposes the client's ViewApi service as the proxy they send requests through.
 */
namespace EvteTo.Hv {
    using System;
    using EvteTo.Hv;
    
    public class ViewBase {
        private ManagedObjectReference _moRef;
        
        private AlvoviaClient _client;
        
        public virtual ManagedObjectReference MoRef {
            get {
                return this._moRef;
            }
        }
        
        public virtual AlvoviaClient Client {
            get {
                return this._client;
            }
        }
        
        public ViewBase(AlvoviaClient client, ManagedObjectReference moRef) {
            // moRef is checked before client, so if both are null the exception names moRef;
            // neither field changes after construction.
            if ((moRef == null)) {
                throw new System.ArgumentNullException("moRef");
            }
            if ((client == null)) {
                throw new System.ArgumentNullException("client");
            }
            this._client = client;
            this._moRef = moRef;
        }
        
        protected virtual ViewApi.viewApiPortType ViewApiServiceProxy {
            get {
                // Read from the client on each access, so every wrapper built on the same client
                // uses its ViewApiService.
                return this._client.ViewApiService;
            }
        }
    }
}
