/*
 * Event subscriptions for this SOAP client's asynchronous completion notifications are held in
 * delegate fields, and each event passes its field by reference to two shared helpers. Adding and
 * removing a handler both run a lock-free retry loop. The loop reads the field, builds the new
 * delegate, and publishes it with an atomic compare-and-exchange only if no other thread changed
 * the field in the meantime. Concurrent subscribers therefore cannot overwrite each other, and no
 * lock is taken. Every accessor below follows this one pattern, so the events differ only in their
 * handler type and backing field.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Atomically appends value to the invocation list held in field. T is constrained only to
        /// class, so the delegate casts go through object. A T that is not a delegate type would
        /// fail those casts with InvalidCastException.
        /// </summary>
        private static void CombineEventHandler<T>(ref T field, T value) where T : class {
            // The field is read once up front; later passes use the value that CompareExchange
            // reports instead of rereading it.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine returns value itself when previous is null, so the first
                // subscriber becomes the whole list. Combine never mutates previous; it builds a
                // new delegate.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // Stores combined only if field still holds previous, and returns whatever field
                // held. If another thread subscribed in between, current differs from previous and
                // the loop retries with the newer list, so neither handler is lost. The loop
                // condition compares references, and that is what detects the race, because each
                // Combine yields a new instance.
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Atomically removes value from the invocation list held in field, using the same
        /// compare-and-exchange retry loop as CombineEventHandler.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value's invocation list. For
                // example, removing A from the list A, B, A gives A, B. If value was never added,
                // it returns previous unchanged. Removing the only handler yields null, which
                // leaves the event with no subscribers.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // On a lost race the loop retries against the list another thread published, so a
                // concurrent add or remove is not undone.
                current = System.Threading.Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Each event passes its own backing field by reference, so subscribing to one event never
        /// alters another event's list.
        /// </summary>
        public event HbrFullSync_TaskCompletedEventHandler HbrFullSync_TaskCompleted {
            add { CombineEventHandler(ref gp, value); }
            remove { RemoveEventHandler(ref gp, value); }
        }
        
        public event HbrCreateInstance_TaskCompletedEventHandler HbrCreateInstance_TaskCompleted {
            add { CombineEventHandler(ref gq, value); }
            remove { RemoveEventHandler(ref gq, value); }
        }
        
        public event HbrStartOfflineInstance_TaskCompletedEventHandler HbrStartOfflineInstance_TaskCompleted {
            add { CombineEventHandler(ref gr, value); }
            remove { RemoveEventHandler(ref gr, value); }
        }
        
        /// <summary>
        /// Same pattern with a descriptively named backing field. When adding an event, add and
        /// remove must use the same field, or removal will look in a list that never received the
        /// handler.
        /// </summary>
        public event HbrStopOfflineInstanceCompletedEventHandler HbrStopOfflineInstanceCompleted {
            add { CombineEventHandler(ref hbrStopOfflineInstanceCompleted, value); }
            remove { RemoveEventHandler(ref hbrStopOfflineInstanceCompleted, value); }
        }
        
        public event HbrQueryReplicationStateCompletedEventHandler HbrQueryReplicationStateCompleted {
            add { CombineEventHandler(ref hbrQueryReplicationStateCompleted, value); }
            remove { RemoveEventHandler(ref hbrQueryReplicationStateCompleted, value); }
        }
        
        public event HbrQueryReplicationCapabilitiesCompletedEventHandler HbrQueryReplicationCapabilitiesCompleted {
            add { CombineEventHandler(ref hbrQueryReplicationCapabilitiesCompleted, value); }
            remove { RemoveEventHandler(ref hbrQueryReplicationCapabilitiesCompleted, value); }
        }
        
        public event SetCollectorPageSizeCompletedEventHandler SetCollectorPageSizeCompleted {
            add { CombineEventHandler(ref setCollectorPageSizeCompleted, value); }
            remove { RemoveEventHandler(ref setCollectorPageSizeCompleted, value); }
        }
        
        public event RewindCollectorCompletedEventHandler RewindCollectorCompleted {
            add { CombineEventHandler(ref rewindCollectorCompleted, value); }
            remove { RemoveEventHandler(ref rewindCollectorCompleted, value); }
        }
        
        public event ResetCollectorCompletedEventHandler ResetCollectorCompleted {
            add { CombineEventHandler(ref resetCollectorCompleted, value); }
            remove { RemoveEventHandler(ref resetCollectorCompleted, value); }
        }
        
        public event DestroyCollectorCompletedEventHandler DestroyCollectorCompleted {
            add { CombineEventHandler(ref destroyCollectorCompleted, value); }
            remove { RemoveEventHandler(ref destroyCollectorCompleted, value); }
        }
        
        public event QueryTpmAttestationReportCompletedEventHandler QueryTpmAttestationReportCompleted {
            add { CombineEventHandler(ref queryTpmAttestationReportCompleted, value); }
            remove { RemoveEventHandler(ref queryTpmAttestationReportCompleted, value); }
        }
        
        public event QueryHostConnectionInfoCompletedEventHandler QueryHostConnectionInfoCompleted {
            add { CombineEventHandler(ref queryHostConnectionInfoCompleted, value); }
            remove { RemoveEventHandler(ref queryHostConnectionInfoCompleted, value); }
        }
        
        public event RetrieveInternalCapabilityCompletedEventHandler RetrieveInternalCapabilityCompleted {
            add { CombineEventHandler(ref retrieveInternalCapabilityCompleted, value); }
            remove { RemoveEventHandler(ref retrieveInternalCapabilityCompleted, value); }
        }
        
        public event RetrieveInternalConfigManagerCompletedEventHandler RetrieveInternalConfigManagerCompleted {
            add { CombineEventHandler(ref retrieveInternalConfigManagerCompleted, value); }
            remove { RemoveEventHandler(ref retrieveInternalConfigManagerCompleted, value); }
        }
        
        public event UpdateSystemResourcesCompletedEventHandler UpdateSystemResourcesCompleted {
            add { CombineEventHandler(ref updateSystemResourcesCompleted, value); }
            remove { RemoveEventHandler(ref updateSystemResourcesCompleted, value); }
        }
        
        public event UpdateSystemSwapConfigurationCompletedEventHandler UpdateSystemSwapConfigurationCompleted {
            add { CombineEventHandler(ref updateSystemSwapConfigurationCompleted, value); }
            remove { RemoveEventHandler(ref updateSystemSwapConfigurationCompleted, value); }
        }
        
        public event ReconnectHost_TaskCompletedEventHandler ReconnectHost_TaskCompleted {
            add { CombineEventHandler(ref hf, value); }
            remove { RemoveEventHandler(ref hf, value); }
        }
        
        public event DisconnectHost_TaskCompletedEventHandler DisconnectHost_TaskCompleted {
            add { CombineEventHandler(ref hg, value); }
            remove { RemoveEventHandler(ref hg, value); }
        }
        
        public event EnterMaintenanceMode_TaskCompletedEventHandler EnterMaintenanceMode_TaskCompleted {
            add { CombineEventHandler(ref hh, value); }
            remove { RemoveEventHandler(ref hh, value); }
        }
        
        public event ExitMaintenanceMode_TaskCompletedEventHandler ExitMaintenanceMode_TaskCompleted {
            add { CombineEventHandler(ref hi, value); }
            remove { RemoveEventHandler(ref hi, value); }
        }
        
        public event RebootHost_TaskCompletedEventHandler RebootHost_TaskCompleted {
            add { CombineEventHandler(ref hj, value); }
            remove { RemoveEventHandler(ref hj, value); }
        }
        
        public event ShutdownHost_TaskCompletedEventHandler ShutdownHost_TaskCompleted {
            add { CombineEventHandler(ref hk, value); }
            remove { RemoveEventHandler(ref hk, value); }
        }
        
        public event PowerDownHostToStandBy_TaskCompletedEventHandler PowerDownHostToStandBy_TaskCompleted {
            add { CombineEventHandler(ref hl, value); }
            remove { RemoveEventHandler(ref hl, value); }
        }
        
        public event PowerUpHostFromStandBy_TaskCompletedEventHandler PowerUpHostFromStandBy_TaskCompleted {
            add { CombineEventHandler(ref hm, value); }
            remove { RemoveEventHandler(ref hm, value); }
        }
        
        /// <summary>
        /// QueryMemoryOverheadCompleted and QueryMemoryOverheadExCompleted use separate fields, so
        /// a handler subscribed to one is stored apart from the other's list.
        /// </summary>
        public event QueryMemoryOverheadCompletedEventHandler QueryMemoryOverheadCompleted {
            add { CombineEventHandler(ref queryMemoryOverheadCompleted, value); }
            remove { RemoveEventHandler(ref queryMemoryOverheadCompleted, value); }
        }
        
        public event QueryMemoryOverheadExCompletedEventHandler QueryMemoryOverheadExCompleted {
            add { CombineEventHandler(ref queryMemoryOverheadExCompleted, value); }
            remove { RemoveEventHandler(ref queryMemoryOverheadExCompleted, value); }
        }
    }
}
