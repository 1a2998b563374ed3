/*
 * Exposes the completion events for the InternalVimService client's asynchronous calls, with add
 * and remove accessors that take no lock. Each event keeps its subscribers in one delegate field.
 * Every accessor passes that field by reference to one of two generic helpers, which build a new
 * delegate and publish it with a compare-and-swap retry loop. Because delegates are immutable, a
 * reader of a field sees either the list before a change or the list after it, never a half-built
 * one. Concurrent subscribe and unsubscribe calls on the same event therefore go through the loop
 * one after another without losing each other's updates.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Combines value into the delegate stored at handler, retrying until the write lands on a
        /// field that has not changed since it was read. T must be a delegate type at runtime, or
        /// the cast to Delegate throws InvalidCastException; the class constraint only lets the
        /// casts through object compile. Example: thread A reads null, then thread B stores h1
        /// first. A's CompareExchange finds h1 instead of null and returns it, so A loops, combines
        /// h1 with its own handler and stores that, leaving both subscribed.
        /// </summary>
        private static void AddCompletedHandler<T>(ref T handler, T value) where T : class {
            // The field is read only this once; later passes reuse the value CompareExchange
            // returns instead of reading the field again.
            T current = handler;
            T previous;
            do {
                previous = current;
                // Delegate.Combine builds a new delegate and leaves previous unchanged; a null
                // previous yields value itself, and a null value yields previous.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // Writes combined only if handler still holds previous, and returns whatever it
                // found there. The loop condition compares references, so an equal but distinct
                // delegate counts as a change and causes another pass.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirrors AddCompletedHandler but uses Delegate.Remove, with the same retry when the field
        /// changes concurrently. Removing a handler that was never added leaves the list as it was,
        /// and the exchange then succeeds on the first pass. If the same handler was added twice,
        /// one call removes only its last occurrence.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // When value was the only subscriber, remaining is null, so the field is cleared
                // rather than left holding an empty list.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event PrepareSourceCompletedEventHandler PrepareSourceCompleted {
            // Every accessor in this class has this shape: the backing field is passed by ref so
            // the helper can compare-and-swap that exact field.
            add { AddCompletedHandler(ref prepareSourceCompleted, value); }
            remove { RemoveCompletedHandler(ref prepareSourceCompleted, value); }
        }
        
        /// <remarks/>
        public event PrepareSourceEx_TaskCompletedEventHandler PrepareSourceEx_TaskCompleted {
            // Handlers for this event live in ahl; the other _Task events below likewise use ahn,
            // ahp, ahq and aht and are otherwise handled exactly like the events with named
            // fields.
            add { AddCompletedHandler(ref ahl, value); }
            remove { RemoveCompletedHandler(ref ahl, value); }
        }
        
        /// <remarks/>
        public event PrepareDestinationCompletedEventHandler PrepareDestinationCompleted {
            add { AddCompletedHandler(ref prepareDestinationCompleted, value); }
            remove { RemoveCompletedHandler(ref prepareDestinationCompleted, value); }
        }
        
        /// <remarks/>
        public event PrepareDestinationEx_TaskCompletedEventHandler PrepareDestinationEx_TaskCompleted {
            add { AddCompletedHandler(ref ahn, value); }
            remove { RemoveCompletedHandler(ref ahn, value); }
        }
        
        /// <remarks/>
        public event InitiateDestinationCompletedEventHandler InitiateDestinationCompleted {
            add { AddCompletedHandler(ref initiateDestinationCompleted, value); }
            remove { RemoveCompletedHandler(ref initiateDestinationCompleted, value); }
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
            add { AddCompletedHandler(ref completeSourceCompleted, value); }
            remove { RemoveCompletedHandler(ref completeSourceCompleted, value); }
        }
        
        /// <remarks/>
        public event CompleteDestinationCompletedEventHandler CompleteDestinationCompleted {
            add { AddCompletedHandler(ref completeDestinationCompleted, value); }
            remove { RemoveCompletedHandler(ref completeDestinationCompleted, value); }
        }
        
        /// <remarks/>
        public event UpgradeDestination_TaskCompletedEventHandler UpgradeDestination_TaskCompleted {
            add { AddCompletedHandler(ref aht, value); }
            remove { RemoveCompletedHandler(ref aht, value); }
        }
        
        /// <remarks/>
        public event UpdateMemMirrorFlagCompletedEventHandler UpdateMemMirrorFlagCompleted {
            add { AddCompletedHandler(ref updateMemMirrorFlagCompleted, value); }
            remove { RemoveCompletedHandler(ref updateMemMirrorFlagCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateIpConfigCompletedEventHandler UpdateIpConfigCompleted {
            add { AddCompletedHandler(ref updateIpConfigCompleted, value); }
            remove { RemoveCompletedHandler(ref updateIpConfigCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectVnicCompletedEventHandler SelectVnicCompleted {
            // Select and Deselect events keep separate fields, so a handler added to one never
            // runs for the other.
            add { AddCompletedHandler(ref selectVnicCompleted, value); }
            remove { RemoveCompletedHandler(ref selectVnicCompleted, value); }
        }
        
        /// <remarks/>
        public event DeselectVnicCompletedEventHandler DeselectVnicCompleted {
            add { AddCompletedHandler(ref deselectVnicCompleted, value); }
            remove { RemoveCompletedHandler(ref deselectVnicCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryNetConfigCompletedEventHandler QueryNetConfigCompleted {
            add { AddCompletedHandler(ref queryNetConfigCompleted, value); }
            remove { RemoveCompletedHandler(ref queryNetConfigCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectVnicForNicTypeCompletedEventHandler SelectVnicForNicTypeCompleted {
            add { AddCompletedHandler(ref selectVnicForNicTypeCompleted, value); }
            remove { RemoveCompletedHandler(ref selectVnicForNicTypeCompleted, value); }
        }
        
        /// <remarks/>
        public event DeselectVnicForNicTypeCompletedEventHandler DeselectVnicForNicTypeCompleted {
            add { AddCompletedHandler(ref deselectVnicForNicTypeCompleted, value); }
            remove { RemoveCompletedHandler(ref deselectVnicForNicTypeCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateAccessCompletedEventHandler UpdateAccessCompleted {
            add { AddCompletedHandler(ref updateAccessCompleted, value); }
            remove { RemoveCompletedHandler(ref updateAccessCompleted, value); }
        }
        
        /// <remarks/>
        public event RetrieveGrantedServicesCompletedEventHandler RetrieveGrantedServicesCompleted {
            add { AddCompletedHandler(ref retrieveGrantedServicesCompleted, value); }
            remove { RemoveCompletedHandler(ref retrieveGrantedServicesCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryAccessToServiceCompletedEventHandler QueryAccessToServiceCompleted {
            add { AddCompletedHandler(ref queryAccessToServiceCompleted, value); }
            remove { RemoveCompletedHandler(ref queryAccessToServiceCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryCmmdsCompletedEventHandler QueryCmmdsCompleted {
            add { AddCompletedHandler(ref queryCmmdsCompleted, value); }
            remove { RemoveCompletedHandler(ref queryCmmdsCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryPhysicalVsanDisksCompletedEventHandler QueryPhysicalVsanDisksCompleted {
            add { AddCompletedHandler(ref queryPhysicalVsanDisksCompleted, value); }
            remove { RemoveCompletedHandler(ref queryPhysicalVsanDisksCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryVsanObjectsCompletedEventHandler QueryVsanObjectsCompleted {
            add { AddCompletedHandler(ref queryVsanObjectsCompleted, value); }
            remove { RemoveCompletedHandler(ref queryVsanObjectsCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryObjectsOnPhysicalVsanDiskCompletedEventHandler QueryObjectsOnPhysicalVsanDiskCompleted {
            add { AddCompletedHandler(ref queryObjectsOnPhysicalVsanDiskCompleted, value); }
            remove { RemoveCompletedHandler(ref queryObjectsOnPhysicalVsanDiskCompleted, value); }
        }
        
        /// <remarks/>
        public event AbdicateDomOwnershipCompletedEventHandler AbdicateDomOwnershipCompleted {
            add { AddCompletedHandler(ref abdicateDomOwnershipCompleted, value); }
            remove { RemoveCompletedHandler(ref abdicateDomOwnershipCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryVsanStatisticsCompletedEventHandler QueryVsanStatisticsCompleted {
            add { AddCompletedHandler(ref queryVsanStatisticsCompleted, value); }
            remove { RemoveCompletedHandler(ref queryVsanStatisticsCompleted, value); }
        }

        /// <remarks/>
        public event ReconfigureDomObjectCompletedEventHandler ReconfigureDomObjectCompleted {
            // Any new event should get its own backing field in this same pattern, because two
            // events sharing one field would merge their subscriber lists.
            add { AddCompletedHandler(ref reconfigureDomObjectCompleted, value); }
            remove { RemoveCompletedHandler(ref reconfigureDomObjectCompleted, value); }
        }
    }
}
