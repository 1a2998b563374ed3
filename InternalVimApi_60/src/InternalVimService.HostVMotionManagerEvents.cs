namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free subscribe: the new delegate list is built from a snapshot and published only
        /// if the field still holds that snapshot, so two threads adding at once never lose either
        /// handler. A null field is fine because combining null with a delegate yields that
        /// delegate.
        /// </summary>
        private static void AddCompletedHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // The casts through object are needed because T is constrained only to class, not
                // to Delegate; a T that is not a delegate type would fail here at run time.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange returns what the field held just before the call; if that
                // differs from the snapshot, another thread changed the field first, and the loop
                // retries with the returned value as the new snapshot.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Unsubscribe uses the same compare-and-retry loop as subscribe, so a removal racing with
        /// an add or another removal still lands on the current list rather than on a stale copy.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // Removing a handler that was never added leaves the list unchanged, and removing
                // the last one yields null. If the same handler was added more than once, only its
                // last occurrence is removed per call.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event PrepareSourceCompletedEventHandler PrepareSourceCompleted {
            // Every completion event below follows this pattern, each bound to its own backing
            // field; two events must never share a field, or handlers subscribed to one would also
            // run for the other.
            add { AddCompletedHandler(ref ahk, value); }
            remove { RemoveCompletedHandler(ref ahk, value); }
        }
        
        /// <remarks/>
        public event PrepareSourceEx_TaskCompletedEventHandler PrepareSourceEx_TaskCompleted {
            add { AddCompletedHandler(ref ahl, value); }
            remove { RemoveCompletedHandler(ref ahl, value); }
        }
        
        /// <remarks/>
        public event PrepareDestinationCompletedEventHandler PrepareDestinationCompleted {
            add { AddCompletedHandler(ref ahm, value); }
            remove { RemoveCompletedHandler(ref ahm, value); }
        }
        
        /// <remarks/>
        public event PrepareDestinationEx_TaskCompletedEventHandler PrepareDestinationEx_TaskCompleted {
            add { AddCompletedHandler(ref ahn, value); }
            remove { RemoveCompletedHandler(ref ahn, value); }
        }
        
        /// <remarks/>
        public event InitiateDestinationCompletedEventHandler InitiateDestinationCompleted {
            add { AddCompletedHandler(ref aho, value); }
            remove { RemoveCompletedHandler(ref aho, value); }
        }
        
        /// <remarks/>
        public event InitiateSource_TaskCompletedEventHandler InitiateSource_TaskCompleted {
            add { AddCompletedHandler(ref ahp, value); }
            remove { RemoveCompletedHandler(ref ahp, value); }
        }
        
        /// <remarks/>
        public event InitiateSourceEx_TaskCompletedEventHandler InitiateSourceEx_TaskCompleted {
            add { AddCompletedHandler(ref ahq, value); }
            remove { RemoveCompletedHandler(ref ahq, value); }
        }
        
        /// <remarks/>
        public event CompleteSourceCompletedEventHandler CompleteSourceCompleted {
            add { AddCompletedHandler(ref ahr, value); }
            remove { RemoveCompletedHandler(ref ahr, value); }
        }
        
        /// <remarks/>
        public event CompleteDestinationCompletedEventHandler CompleteDestinationCompleted {
            add { AddCompletedHandler(ref ahs, value); }
            remove { RemoveCompletedHandler(ref ahs, value); }
        }
        
        /// <remarks/>
        public event UpgradeDestination_TaskCompletedEventHandler UpgradeDestination_TaskCompleted {
            add { AddCompletedHandler(ref aht, value); }
            remove { RemoveCompletedHandler(ref aht, value); }
        }
        
        /// <remarks/>
        public event UpdateMemMirrorFlagCompletedEventHandler UpdateMemMirrorFlagCompleted {
            add { AddCompletedHandler(ref ahu, value); }
            remove { RemoveCompletedHandler(ref ahu, value); }
        }
        
        /// <remarks/>
        public event UpdateIpConfigCompletedEventHandler UpdateIpConfigCompleted {
            add { AddCompletedHandler(ref ahv, value); }
            remove { RemoveCompletedHandler(ref ahv, value); }
        }
        
        /// <remarks/>
        public event SelectVnicCompletedEventHandler SelectVnicCompleted {
            add { AddCompletedHandler(ref ahw, value); }
            remove { RemoveCompletedHandler(ref ahw, value); }
        }
        
        /// <remarks/>
        public event DeselectVnicCompletedEventHandler DeselectVnicCompleted {
            add { AddCompletedHandler(ref ahx, value); }
            remove { RemoveCompletedHandler(ref ahx, value); }
        }
        
        /// <remarks/>
        public event QueryNetConfigCompletedEventHandler QueryNetConfigCompleted {
            add { AddCompletedHandler(ref ahy, value); }
            remove { RemoveCompletedHandler(ref ahy, value); }
        }
        
        /// <remarks/>
        public event SelectVnicForNicTypeCompletedEventHandler SelectVnicForNicTypeCompleted {
            add { AddCompletedHandler(ref ahz, value); }
            remove { RemoveCompletedHandler(ref ahz, value); }
        }
        
        /// <remarks/>
        public event DeselectVnicForNicTypeCompletedEventHandler DeselectVnicForNicTypeCompleted {
            add { AddCompletedHandler(ref aia, value); }
            remove { RemoveCompletedHandler(ref aia, value); }
        }
        
        /// <remarks/>
        public event UpdateAccessCompletedEventHandler UpdateAccessCompleted {
            add { AddCompletedHandler(ref aib, value); }
            remove { RemoveCompletedHandler(ref aib, value); }
        }
        
        /// <remarks/>
        public event RetrieveGrantedServicesCompletedEventHandler RetrieveGrantedServicesCompleted {
            add { AddCompletedHandler(ref aic, value); }
            remove { RemoveCompletedHandler(ref aic, value); }
        }
        
        /// <remarks/>
        public event QueryAccessToServiceCompletedEventHandler QueryAccessToServiceCompleted {
            add { AddCompletedHandler(ref aid, value); }
            remove { RemoveCompletedHandler(ref aid, value); }
        }
        
        /// <remarks/>
        public event QueryCmmdsCompletedEventHandler QueryCmmdsCompleted {
            add { AddCompletedHandler(ref aie, value); }
            remove { RemoveCompletedHandler(ref aie, value); }
        }
        
        /// <remarks/>
        public event QueryPhysicalVsanDisksCompletedEventHandler QueryPhysicalVsanDisksCompleted {
            add { AddCompletedHandler(ref aif, value); }
            remove { RemoveCompletedHandler(ref aif, value); }
        }
        
        /// <remarks/>
        public event QueryVsanObjectsCompletedEventHandler QueryVsanObjectsCompleted {
            add { AddCompletedHandler(ref aig, value); }
            remove { RemoveCompletedHandler(ref aig, value); }
        }
        
        /// <remarks/>
        public event QueryObjectsOnPhysicalVsanDiskCompletedEventHandler QueryObjectsOnPhysicalVsanDiskCompleted {
            add { AddCompletedHandler(ref aih, value); }
            remove { RemoveCompletedHandler(ref aih, value); }
        }
        
        /// <remarks/>
        public event AbdicateDomOwnershipCompletedEventHandler AbdicateDomOwnershipCompleted {
            add { AddCompletedHandler(ref aii, value); }
            remove { RemoveCompletedHandler(ref aii, value); }
        }
        
        /// <remarks/>
        public event QueryVsanStatisticsCompletedEventHandler QueryVsanStatisticsCompleted {
            add { AddCompletedHandler(ref aij, value); }
            remove { RemoveCompletedHandler(ref aij, value); }
        }

        /// <remarks/>
        public event ReconfigureDomObjectCompletedEventHandler ReconfigureDomObjectCompleted {
            add { AddCompletedHandler(ref aik, value); }
            remove { RemoveCompletedHandler(ref aik, value); }
        }
    }
}
