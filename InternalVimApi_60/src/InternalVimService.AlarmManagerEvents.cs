/*
 * Publishes the completion events of the InternalVimService SOAP client through explicit add and
 * remove accessors instead of field-like events. Each accessor passes its backing delegate field
 * by reference to one of two shared helpers. The helpers update that field with an atomic
 * compare-and-swap loop, so subscribers and unsubscribers on different threads do not lose each
 * other's changes. The helpers only maintain the handler lists; nothing here raises an event.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Appends value to the delegate stored in field without taking a lock. T must be a
        /// delegate type at runtime, because the casts through object throw InvalidCastException
        /// otherwise and the class constraint alone cannot require it. Adding the same handler
        /// twice leaves two entries, so it will be invoked twice.
        /// </summary>
        private static void AddHandler<T>(ref T field, T value) where T : class {
            // A snapshot of the field; each later pass retries from the live value that
            // CompareExchange reports.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine treats null as an empty list, so the first subscription on a
                // null field simply stores value, and a null value leaves the list unchanged.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // The write happens only if field still holds previous, and the call returns
                // whatever it found there either way. Example: field holds A and this thread
                // builds A+B, but another thread has meanwhile stored A+C. The exchange sees A+C,
                // writes nothing and returns A+C, so the next pass builds A+C+B instead of
                // dropping C.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <summary>
        /// Takes value out of the delegate in field with the same lock-free retry as AddHandler,
        /// and under the same rule that T be a delegate type.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value's invocation list. If value
                // is not subscribed, the list comes back unchanged and the swap rewrites the same
                // reference. Removing the only handler yields null.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The loop condition compares references through object, so it ends exactly when
                // the swap succeeded, that is, when the returned value is the snapshot this pass
                // was built from.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, reduced, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <remarks/>
        public event PerformVsanUpgrade_TaskCompletedEventHandler PerformVsanUpgrade_TaskCompleted {
            // Each add and remove pair must pass the same field, or unsubscribing would search a
            // different list and silently leave the handler attached.
            add { AddHandler(ref ul, value); }
            remove { RemoveHandler(ref ul, value); }
        }
        
        /// <remarks/>
        public event RemoveAlarmCompletedEventHandler RemoveAlarmCompleted {
            add { AddHandler(ref removeAlarmCompleted, value); }
            remove { RemoveHandler(ref removeAlarmCompleted, value); }
        }
        
        /// <remarks/>
        public event ReconfigureAlarmCompletedEventHandler ReconfigureAlarmCompleted {
            add { AddHandler(ref reconfigureAlarmCompleted, value); }
            remove { RemoveHandler(ref reconfigureAlarmCompleted, value); }
        }
        
        /// <remarks/>
        public event CreateAlarmCompletedEventHandler CreateAlarmCompleted {
            add { AddHandler(ref createAlarmCompleted, value); }
            remove { RemoveHandler(ref createAlarmCompleted, value); }
        }
        
        /// <remarks/>
        public event GetAlarmCompletedEventHandler GetAlarmCompleted {
            add { AddHandler(ref getAlarmCompleted, value); }
            remove { RemoveHandler(ref getAlarmCompleted, value); }
        }
        
        /// <remarks/>
        public event AreAlarmActionsEnabledCompletedEventHandler AreAlarmActionsEnabledCompleted {
            add { AddHandler(ref areAlarmActionsEnabledCompleted, value); }
            remove { RemoveHandler(ref areAlarmActionsEnabledCompleted, value); }
        }
        
        /// <remarks/>
        public event EnableAlarmActionsCompletedEventHandler EnableAlarmActionsCompleted {
            add { AddHandler(ref enableAlarmActionsCompleted, value); }
            remove { RemoveHandler(ref enableAlarmActionsCompleted, value); }
        }
        
        /// <remarks/>
        public event GetAlarmStateCompletedEventHandler GetAlarmStateCompleted {
            add { AddHandler(ref getAlarmStateCompleted, value); }
            remove { RemoveHandler(ref getAlarmStateCompleted, value); }
        }
        
        /// <remarks/>
        public event AcknowledgeAlarmCompletedEventHandler AcknowledgeAlarmCompleted {
            add { AddHandler(ref acknowledgeAlarmCompleted, value); }
            remove { RemoveHandler(ref acknowledgeAlarmCompleted, value); }
        }
        
        /// <remarks/>
        public event SetAlarmStatusCompletedEventHandler SetAlarmStatusCompleted {
            add { AddHandler(ref setAlarmStatusCompleted, value); }
            remove { RemoveHandler(ref setAlarmStatusCompleted, value); }
        }
        
        /// <remarks/>
        public event ConfigureEvcMode_TaskCompletedEventHandler ConfigureEvcMode_TaskCompleted {
            // The EVC task events here pass short-named fields; the helpers need only that add and
            // remove in each pair agree.
            add { AddHandler(ref uv, value); }
            remove { RemoveHandler(ref uv, value); }
        }
        
        /// <remarks/>
        public event DisableEvcMode_TaskCompletedEventHandler DisableEvcMode_TaskCompleted {
            add { AddHandler(ref uw, value); }
            remove { RemoveHandler(ref uw, value); }
        }
        
        /// <remarks/>
        public event CheckConfigureEvcMode_TaskCompletedEventHandler CheckConfigureEvcMode_TaskCompleted {
            add { AddHandler(ref ux, value); }
            remove { RemoveHandler(ref ux, value); }
        }
        
        /// <remarks/>
        public event CheckAddHostEvc_TaskCompletedEventHandler CheckAddHostEvc_TaskCompleted {
            add { AddHandler(ref uy, value); }
            remove { RemoveHandler(ref uy, value); }
        }
        
        /// <remarks/>
        public event ConfigureEVC_TaskCompletedEventHandler ConfigureEVC_TaskCompleted {
            add { AddHandler(ref uz, value); }
            remove { RemoveHandler(ref uz, value); }
        }
        
        /// <remarks/>
        public event DisableEVC_TaskCompletedEventHandler DisableEVC_TaskCompleted {
            add { AddHandler(ref va, value); }
            remove { RemoveHandler(ref va, value); }
        }
        
        /// <remarks/>
        public event CheckConfigureEVC_TaskCompletedEventHandler CheckConfigureEVC_TaskCompleted {
            add { AddHandler(ref vb, value); }
            remove { RemoveHandler(ref vb, value); }
        }
        
        /// <remarks/>
        public event CheckAddHost_TaskCompletedEventHandler CheckAddHost_TaskCompleted {
            add { AddHandler(ref vd, value); }
            remove { RemoveHandler(ref vd, value); }
        }
        
        /// <remarks/>
        public event ReconfigureDVPortgroup_TaskCompletedEventHandler ReconfigureDVPortgroup_TaskCompleted {
            add { AddHandler(ref ve, value); }
            remove { RemoveHandler(ref ve, value); }
        }
        
        /// <remarks/>
        public event DVPortgroupRollback_TaskCompletedEventHandler DVPortgroupRollback_TaskCompleted {
            add { AddHandler(ref vf, value); }
            remove { RemoveHandler(ref vf, value); }
        }
        
        /// <remarks/>
        public event QueryAvailableDvsSpecCompletedEventHandler QueryAvailableDvsSpecCompleted {
            // A subscription made while a completion is being delivered on another thread stays
            // consistent. The helpers store a newly built delegate rather than changing the old
            // one, so code already holding an earlier value keeps its own list.
            add { AddHandler(ref queryAvailableDvsSpecCompleted, value); }
            remove { RemoveHandler(ref queryAvailableDvsSpecCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryCompatibleHostForNewDvsCompletedEventHandler QueryCompatibleHostForNewDvsCompleted {
            add { AddHandler(ref queryCompatibleHostForNewDvsCompleted, value); }
            remove { RemoveHandler(ref queryCompatibleHostForNewDvsCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryCompatibleHostForExistingDvsCompletedEventHandler QueryCompatibleHostForExistingDvsCompleted {
            add { AddHandler(ref queryCompatibleHostForExistingDvsCompleted, value); }
            remove { RemoveHandler(ref queryCompatibleHostForExistingDvsCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryDvsCompatibleHostSpecCompletedEventHandler QueryDvsCompatibleHostSpecCompleted {
            add { AddHandler(ref queryDvsCompatibleHostSpecCompleted, value); }
            remove { RemoveHandler(ref queryDvsCompatibleHostSpecCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryDvsFeatureCapabilityCompletedEventHandler QueryDvsFeatureCapabilityCompleted {
            add { AddHandler(ref queryDvsFeatureCapabilityCompleted, value); }
            remove { RemoveHandler(ref queryDvsFeatureCapabilityCompleted, value); }
        }
        
        /// <remarks/>
        public event QueryDvsByUuidCompletedEventHandler QueryDvsByUuidCompleted {
            // As with every accessor above, removing a handler that was never added leaves the
            // field's list as it was and raises no error.
            add { AddHandler(ref queryDvsByUuidCompleted, value); }
            remove { RemoveHandler(ref queryDvsByUuidCompleted, value); }
        }
    }
}
