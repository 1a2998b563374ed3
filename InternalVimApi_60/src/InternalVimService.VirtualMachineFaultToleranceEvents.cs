/*
 * Declares, inside the partial SOAP client class derived from SoapHttpClientProtocol, the public
 * completion events for a group of asynchronous service operations, each with hand-written add and
 * remove accessors. Every accessor follows one pattern: read the event's delegate field, build a
 * new delegate with Delegate.Combine or Delegate.Remove, then publish it with
 * Interlocked.CompareExchange, retrying whenever another thread changed the field in between. Each
 * event's accessors touch only that event's own field, so the events share no state and handlers
 * may be added or removed in any order from any thread. The accessors here only maintain handler
 * lists; none of this code raises an event.
 */
namespace InternalVimApi_60 {
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event TerminateFaultTolerantVM_TaskCompletedEventHandler TerminateFaultTolerantVM_TaskCompleted {
            // Subscribing a null handler leaves the list as it is, because
            // Delegate.Combine(previous, null) returns previous; the exchange writes the same
            // reference back and the loop ends on its first pass.
            add {
                // The field is read once into a local; after that, current only ever comes from
                // the exchange's return value, so each later pass works from the value the field
                // actually held.
                TerminateFaultTolerantVM_TaskCompletedEventHandler current = this.tk;
                TerminateFaultTolerantVM_TaskCompletedEventHandler previous;
                // Each pass tries to replace exactly the snapshot it started from, and the loop
                // runs until no other thread has changed the field between that snapshot and the
                // exchange.
                do {
                    previous = current;
                    // CompareExchange stores the combined delegate only if the field still holds
                    // previous, and returns what the field held. Example: this thread reads null
                    // and builds h1 while another thread stores h2; the exchange finds h2, writes
                    // nothing and returns h2, so the loop repeats and the next pass stores h2
                    // followed by h1, keeping both.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tk, ((TerminateFaultTolerantVM_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing a handler that was never added is harmless: Delegate.Remove returns
            // previous unchanged, the exchange writes it back, and the loop exits.
            remove {
                // A null field means no subscribers; Delegate.Remove(null, value) returns null, so
                // removing from an empty event leaves it empty and does not throw.
                TerminateFaultTolerantVM_TaskCompletedEventHandler current = this.tk;
                TerminateFaultTolerantVM_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove takes out only the last occurrence of value's invocation
                    // list. Example: with h1, h2, h1 subscribed, removing h1 leaves h1, h2, so a
                    // handler added twice has to be removed twice.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tk, ((TerminateFaultTolerantVM_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DisableSecondaryVM_TaskCompletedEventHandler DisableSecondaryVM_TaskCompleted {
            // Adding a handler that is already subscribed does not merge with it: Combine appends
            // a second copy, and the invocation list holds it twice until it is removed twice.
            add {
                DisableSecondaryVM_TaskCompletedEventHandler current = this.tl;
                DisableSecondaryVM_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast is needed because Combine returns System.Delegate; previous and
                    // value share this handler type, so the combined result has that type as well,
                    // or is null when both are null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tl, ((DisableSecondaryVM_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // Removal mirrors subscription step for step: same snapshot, same exchange and same
            // loop test, with only the Combine call swapped for Remove.
            remove {
                DisableSecondaryVM_TaskCompletedEventHandler current = this.tl;
                DisableSecondaryVM_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // If another thread subscribes between the read and this exchange, the
                    // exchange fails and the removal is recomputed on the newer list, so that
                    // concurrent subscription is not undone.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tl, ((DisableSecondaryVM_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event EnableSecondaryVM_TaskCompletedEventHandler EnableSecondaryVM_TaskCompleted {
            // Delegates are immutable, so Combine builds a new list rather than editing the one in
            // the field; code already holding the old reference keeps a complete, unchanging list
            // while the new one is published.
            add {
                EnableSecondaryVM_TaskCompletedEventHandler current = this.tm;
                EnableSecondaryVM_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Under contention a thread may loop several times, but every failed pass
                    // means another thread's exchange succeeded, so the threads as a group keep
                    // making progress without a lock.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tm, ((EnableSecondaryVM_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                EnableSecondaryVM_TaskCompletedEventHandler current = this.tm;
                EnableSecondaryVM_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // The exchange compares references, not delegate contents, so a field replaced
                    // by a different delegate that holds the same handlers still counts as changed
                    // and forces another pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tm, ((EnableSecondaryVM_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetDisplayTopologyCompletedEventHandler SetDisplayTopologyCompleted {
            // The add accessor for setDisplayTopologyCompleted retries until its compare-exchange publishes a delegate
            // built from the current field value.
            add {
                // A plain read is enough to start: if it is stale, the first exchange fails and
                // returns the current value, so no lock or volatile read is needed before the
                // loop.
                SetDisplayTopologyCompletedEventHandler current = this.setDisplayTopologyCompleted;
                SetDisplayTopologyCompletedEventHandler previous;
                // The loop test below casts both sides to object so it checks reference identity,
                // matching how CompareExchange decided; the delegate == operator compares
                // invocation lists and could treat two distinct but equal lists as the same,
                // ending the loop without a write.
                do {
                    previous = current;
                    // The new list is built from previous rather than current because previous is
                    // the exact reference the exchange compares against; building from anything
                    // else could publish a list based on a value that was never checked.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setDisplayTopologyCompleted, ((SetDisplayTopologyCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // Removing the last handler sets setDisplayTopologyCompleted back to null, which is the same state as having no
            // subscribers at all.
            remove {
                // A stale value from this read only costs one extra pass, since the failing
                // exchange hands back the field's real contents for the next attempt.
                SetDisplayTopologyCompletedEventHandler current = this.setDisplayTopologyCompleted;
                SetDisplayTopologyCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove matches entries by target and method, so a fresh delegate
                    // built from the same method on the same object removes a subscribed handler
                    // even though it is a different instance.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setDisplayTopologyCompleted, ((SetDisplayTopologyCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event StartRecording_TaskCompletedEventHandler StartRecording_TaskCompleted {
            add {
                // This accessor takes no lock, so calling it from inside a handler or while
                // holding other locks adds no lock ordering to keep track of.
                StartRecording_TaskCompletedEventHandler current = this.tp;
                StartRecording_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // A thread that loses the race discards the delegate it just built and
                    // recombines from the returned value, so allocations can repeat under
                    // contention while the published list keeps every add that completed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tp, ((StartRecording_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                StartRecording_TaskCompletedEventHandler current = this.tp;
                StartRecording_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // When this removal empties the list, the next add begins from null, and
                    // Combine(null, value) returns value itself, so that handler's own delegate
                    // becomes the field's whole contents.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tp, ((StartRecording_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event StopRecording_TaskCompletedEventHandler StopRecording_TaskCompleted {
            add {
                // Nothing in the loop has a side effect other than the final write, which is why a
                // failed pass can simply be thrown away and repeated.
                StopRecording_TaskCompletedEventHandler current = this.tq;
                StopRecording_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // When previous already holds several handlers, Combine returns a new list
                    // with those entries first and value's entries after them, so the newest
                    // subscriber sits last in the list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tq, ((StopRecording_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                StopRecording_TaskCompletedEventHandler current = this.tq;
                StopRecording_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Interlocked.CompareExchange acts as a full memory barrier, so once this
                    // write lands, any thread that later reads the field sees the fully built new
                    // delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tq, ((StopRecording_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event StartReplaying_TaskCompletedEventHandler StartReplaying_TaskCompleted {
            add {
                StartReplaying_TaskCompletedEventHandler current = this.tr;
                StartReplaying_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Combine appends its whole
                    // invocation list in order, and a later Remove of that same multicast value
                    // takes out the matching run.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tr, ((StartReplaying_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                StartReplaying_TaskCompletedEventHandler current = this.tr;
                StartReplaying_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing a multicast value whose entries do not appear as one contiguous run
                    // in the field removes nothing; Delegate.Remove then returns previous
                    // unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tr, ((StartReplaying_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event StopReplaying_TaskCompletedEventHandler StopReplaying_TaskCompleted {
            add {
                StopReplaying_TaskCompletedEventHandler current = this.ts;
                StopReplaying_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Two threads adding the same handler at once both succeed in turn: the one
                    // that retries combines onto a list that already holds the other's copy, so
                    // the handler ends up listed twice.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ts, ((StopReplaying_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                StopReplaying_TaskCompletedEventHandler current = this.ts;
                StopReplaying_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Subscribe and unsubscribe calls from different threads may interleave
                    // freely; whichever exchange lands second is recomputed on the first one's
                    // result, so the field ends up as if the two calls had run one after the
                    // other.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ts, ((StopReplaying_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event PromoteDisks_TaskCompletedEventHandler PromoteDisks_TaskCompleted {
            add {
                PromoteDisks_TaskCompletedEventHandler current = this.tt;
                PromoteDisks_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // A failed exchange leaves the field exactly as the other thread wrote it;
                    // this thread's attempt lives only in the discarded local delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tt, ((PromoteDisks_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                PromoteDisks_TaskCompletedEventHandler current = this.tt;
                PromoteDisks_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove(previous, null) returns previous, so unsubscribing null
                    // changes nothing and, like any other mismatch, does not throw.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tt, ((PromoteDisks_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateScreenshot_TaskCompletedEventHandler CreateScreenshot_TaskCompleted {
            add {
                CreateScreenshot_TaskCompletedEventHandler current = this.tu;
                CreateScreenshot_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // The order of handlers in the field follows the order in which exchanges
                    // succeeded, not the order in which add was entered, since a thread that
                    // retries appends after the winner.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tu, ((CreateScreenshot_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                CreateScreenshot_TaskCompletedEventHandler current = this.tu;
                CreateScreenshot_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // Two threads removing different handlers at once both take effect: the loser
                    // reruns Remove on the winner's result, so both handlers end up gone.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tu, ((CreateScreenshot_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event QueryChangedDiskAreasCompletedEventHandler QueryChangedDiskAreasCompleted {
            // The add accessor for queryChangedDiskAreasCompleted follows the same lock-free combine-and-publish loop.
            add {
                // If the field changes after this read and is then set back to the same reference
                // before the exchange, the exchange still succeeds; that is harmless because the
                // new list is derived only from that immutable reference.
                QueryChangedDiskAreasCompletedEventHandler current = this.queryChangedDiskAreasCompleted;
                QueryChangedDiskAreasCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryChangedDiskAreasCompleted, ((QueryChangedDiskAreasCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for queryChangedDiskAreasCompleted follows the same lock-free loop as the other events.
            remove {
                QueryChangedDiskAreasCompletedEventHandler current = this.queryChangedDiskAreasCompleted;
                QueryChangedDiskAreasCompletedEventHandler previous;
                do {
                    previous = current;
                    // Accessors return nothing, so a caller cannot tell from here whether the
                    // removal found its handler; the field simply stays unchanged when nothing
                    // matched.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryChangedDiskAreasCompleted, ((QueryChangedDiskAreasCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event QueryUnownedFilesCompletedEventHandler QueryUnownedFilesCompleted {
            // The add accessor for queryUnownedFilesCompleted follows the same lock-free combine-and-publish loop.
            add {
                QueryUnownedFilesCompletedEventHandler current = this.queryUnownedFilesCompleted;
                QueryUnownedFilesCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast yields null only when both previous and value are null, which
                    // leaves the field null and the event still without subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryUnownedFilesCompleted, ((QueryUnownedFilesCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for queryUnownedFilesCompleted follows the same lock-free loop as the other events.
            remove {
                QueryUnownedFilesCompletedEventHandler current = this.queryUnownedFilesCompleted;
                QueryUnownedFilesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: the field holds h1, h2; this thread removes h1 while another adds
                    // h3 and wins. The exchange returns h1, h2, h3 instead of h1, h2, so the next
                    // pass removes h1 from that and stores h2, h3.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryUnownedFilesCompleted, ((QueryUnownedFilesCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event reloadVirtualMachineFromPath_TaskCompletedEventHandler reloadVirtualMachineFromPath_TaskCompleted {
            add {
                reloadVirtualMachineFromPath_TaskCompletedEventHandler current = this.tx;
                reloadVirtualMachineFromPath_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // The exchange either stores this pass's combined delegate or stores nothing,
                    // so the accessor's only write is atomic and never leaves a half-applied
                    // update in the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.tx, ((reloadVirtualMachineFromPath_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                reloadVirtualMachineFromPath_TaskCompletedEventHandler current = this.tx;
                reloadVirtualMachineFromPath_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.tx, ((reloadVirtualMachineFromPath_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event QueryFaultToleranceCompatibilityCompletedEventHandler QueryFaultToleranceCompatibilityCompleted {
            // The add accessor for queryFaultToleranceCompatibilityCompleted follows the same lock-free combine-and-publish loop.
            add {
                // The local handler types must match the event's delegate type exactly, because
                // CompareExchange is generic over the field's type and takes both the new value
                // and the comparand of that type.
                QueryFaultToleranceCompatibilityCompletedEventHandler current = this.queryFaultToleranceCompatibilityCompleted;
                QueryFaultToleranceCompatibilityCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryFaultToleranceCompatibilityCompleted, ((QueryFaultToleranceCompatibilityCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for queryFaultToleranceCompatibilityCompleted follows the same lock-free loop as the other events.
            remove {
                QueryFaultToleranceCompatibilityCompletedEventHandler current = this.queryFaultToleranceCompatibilityCompleted;
                QueryFaultToleranceCompatibilityCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryFaultToleranceCompatibilityCompleted, ((QueryFaultToleranceCompatibilityCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event QueryFaultToleranceCompatibilityExCompletedEventHandler QueryFaultToleranceCompatibilityExCompleted {
            // The add accessor for queryFaultToleranceCompatibilityExCompleted follows the same lock-free combine-and-publish loop.
            add {
                QueryFaultToleranceCompatibilityExCompletedEventHandler current = this.queryFaultToleranceCompatibilityExCompleted;
                QueryFaultToleranceCompatibilityExCompletedEventHandler previous;
                do {
                    previous = current;
                    // This event and QueryFaultToleranceCompatibilityCompleted have separate
                    // handler types and separate fields, so handlers for one are never combined
                    // into the other.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryFaultToleranceCompatibilityExCompleted, ((QueryFaultToleranceCompatibilityExCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for queryFaultToleranceCompatibilityExCompleted follows the same lock-free loop as the other events.
            remove {
                QueryFaultToleranceCompatibilityExCompletedEventHandler current = this.queryFaultToleranceCompatibilityExCompleted;
                QueryFaultToleranceCompatibilityExCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryFaultToleranceCompatibilityExCompleted, ((QueryFaultToleranceCompatibilityExCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event InvokeFSR_TaskCompletedEventHandler InvokeFSR_TaskCompleted {
            add {
                // The comparand previous is assigned at the top of each pass, so the test after
                // the exchange compares against the value this pass actually tried to replace.
                InvokeFSR_TaskCompletedEventHandler current = this.ua;
                InvokeFSR_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ua, ((InvokeFSR_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                InvokeFSR_TaskCompletedEventHandler current = this.ua;
                InvokeFSR_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ua, ((InvokeFSR_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event TerminateVMCompletedEventHandler TerminateVMCompleted {
            // The add accessor for terminateVMCompleted follows the same lock-free combine-and-publish loop.
            add {
                // Overlapping calls to this event's accessors cannot both succeed against the same
                // snapshot: once one exchange lands, the other's comparand no longer matches the
                // field.
                TerminateVMCompletedEventHandler current = this.terminateVMCompleted;
                TerminateVMCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.terminateVMCompleted, ((TerminateVMCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for terminateVMCompleted follows the same lock-free loop as the other events.
            remove {
                TerminateVMCompletedEventHandler current = this.terminateVMCompleted;
                TerminateVMCompletedEventHandler previous;
                do {
                    previous = current;
                    // For a handler subscribed once, this removal leaves the other handlers in
                    // their original relative order, since Remove cuts out one entry without
                    // reordering the rest.
                    current = System.Threading.Interlocked.CompareExchange(ref this.terminateVMCompleted, ((TerminateVMCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event IsNativeSnapshotCapableCompletedEventHandler IsNativeSnapshotCapableCompleted {
            // The add accessor for isNativeSnapshotCapableCompleted follows the same lock-free combine-and-publish loop.
            add {
                IsNativeSnapshotCapableCompletedEventHandler current = this.isNativeSnapshotCapableCompleted;
                IsNativeSnapshotCapableCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.isNativeSnapshotCapableCompleted, ((IsNativeSnapshotCapableCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for isNativeSnapshotCapableCompleted follows the same lock-free loop as the other events.
            remove {
                IsNativeSnapshotCapableCompletedEventHandler current = this.isNativeSnapshotCapableCompleted;
                IsNativeSnapshotCapableCompletedEventHandler previous;
                do {
                    previous = current;
                    // As with add, a lost race here costs only recomputation; the field never ends
                    // up with the handler removed twice or not at all because of the race.
                    current = System.Threading.Interlocked.CompareExchange(ref this.isNativeSnapshotCapableCompleted, ((IsNativeSnapshotCapableCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler ConfigureQuorumFilePathPrefix_TaskCompleted {
            add {
                // The snapshot in current may already be out of date when Combine runs; that is
                // expected, and the exchange below is what detects it.
                ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler current = this.ud;
                ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ud, ((ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler current = this.ud;
                ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ud, ((ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event RetrieveQuorumFilePathPrefixCompletedEventHandler RetrieveQuorumFilePathPrefixCompleted {
            // The add accessor for retrieveQuorumFilePathPrefixCompleted follows the same lock-free combine-and-publish loop.
            add {
                RetrieveQuorumFilePathPrefixCompletedEventHandler current = this.retrieveQuorumFilePathPrefixCompleted;
                RetrieveQuorumFilePathPrefixCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.retrieveQuorumFilePathPrefixCompleted, ((RetrieveQuorumFilePathPrefixCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for retrieveQuorumFilePathPrefixCompleted follows the same lock-free loop as the other events.
            remove {
                RetrieveQuorumFilePathPrefixCompletedEventHandler current = this.retrieveQuorumFilePathPrefixCompleted;
                RetrieveQuorumFilePathPrefixCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing a handler that another thread already removed finds no match in the
                    // newer list, so the second call changes nothing instead of taking out a
                    // different handler.
                    current = System.Threading.Interlocked.CompareExchange(ref this.retrieveQuorumFilePathPrefixCompleted, ((RetrieveQuorumFilePathPrefixCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event InjectOvfEnvironmentCompletedEventHandler InjectOvfEnvironmentCompleted {
            // The add accessor for injectOvfEnvironmentCompleted follows the same lock-free combine-and-publish loop.
            add {
                InjectOvfEnvironmentCompletedEventHandler current = this.injectOvfEnvironmentCompleted;
                InjectOvfEnvironmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // The exchange returns the prior field value whether or not it wrote, which is
                    // why the same variable can serve both as the next snapshot and as the success
                    // test.
                    current = System.Threading.Interlocked.CompareExchange(ref this.injectOvfEnvironmentCompleted, ((InjectOvfEnvironmentCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for injectOvfEnvironmentCompleted follows the same lock-free loop as the other events.
            remove {
                InjectOvfEnvironmentCompletedEventHandler current = this.injectOvfEnvironmentCompleted;
                InjectOvfEnvironmentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.injectOvfEnvironmentCompleted, ((InjectOvfEnvironmentCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event WipeDisk_TaskCompletedEventHandler WipeDisk_TaskCompleted {
            add {
                // Repeated subscribe and unsubscribe calls each run this loop independently;
                // nothing is batched, so each call publishes its own new list.
                WipeDisk_TaskCompletedEventHandler current = this.ug;
                WipeDisk_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ug, ((WipeDisk_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                WipeDisk_TaskCompletedEventHandler current = this.ug;
                WipeDisk_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ug, ((WipeDisk_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ShrinkDisk_TaskCompletedEventHandler ShrinkDisk_TaskCompleted {
            add {
                ShrinkDisk_TaskCompletedEventHandler current = this.uh;
                ShrinkDisk_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    // When value is null and the field is null, Combine returns null and the
                    // exchange stores null over null, so subscribing nothing to an empty event is
                    // a no-op.
                    current = System.Threading.Interlocked.CompareExchange(ref this.uh, ((ShrinkDisk_TaskCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                ShrinkDisk_TaskCompletedEventHandler current = this.uh;
                ShrinkDisk_TaskCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.uh, ((ShrinkDisk_TaskCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SendNMICompletedEventHandler SendNMICompleted {
            // The add accessor for sendNMICompleted follows the same lock-free combine-and-publish loop.
            add {
                // Subscriptions here do not depend on any other event's state or on calls made in
                // a given order; each accessor reads and writes only this event's own field.
                SendNMICompletedEventHandler current = this.sendNMICompleted;
                SendNMICompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.sendNMICompleted, ((SendNMICompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for sendNMICompleted follows the same lock-free loop as the other events.
            remove {
                SendNMICompletedEventHandler current = this.sendNMICompleted;
                SendNMICompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: the field holds h1 alone and two threads both remove h1. The first
                    // stores null; the second's exchange finds null instead of h1, retries,
                    // computes Remove(null, h1) as null, and stores null again.
                    current = System.Threading.Interlocked.CompareExchange(ref this.sendNMICompleted, ((SendNMICompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event PerformVsanUpgradePreflightCheckCompletedEventHandler PerformVsanUpgradePreflightCheckCompleted {
            // The add accessor for performVsanUpgradePreflightCheckCompleted follows the same lock-free combine-and-publish loop.
            add {
                PerformVsanUpgradePreflightCheckCompletedEventHandler current = this.performVsanUpgradePreflightCheckCompleted;
                PerformVsanUpgradePreflightCheckCompletedEventHandler previous;
                do {
                    previous = current;
                    // The exchange only ever swaps whole references, so readers of the field see
                    // either the list before this add or the list after it, never a mixture.
                    current = System.Threading.Interlocked.CompareExchange(ref this.performVsanUpgradePreflightCheckCompleted, ((PerformVsanUpgradePreflightCheckCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for performVsanUpgradePreflightCheckCompleted follows the same lock-free loop as the other events.
            remove {
                PerformVsanUpgradePreflightCheckCompletedEventHandler current = this.performVsanUpgradePreflightCheckCompleted;
                PerformVsanUpgradePreflightCheckCompletedEventHandler previous;
                do {
                    previous = current;
                    // When this loop exits, the handler is out of the list that was current at the
                    // moment of the exchange; a concurrent add of the same handler after that
                    // point puts it back.
                    current = System.Threading.Interlocked.CompareExchange(ref this.performVsanUpgradePreflightCheckCompleted, ((PerformVsanUpgradePreflightCheckCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event QueryVsanUpgradeStatusCompletedEventHandler QueryVsanUpgradeStatusCompleted {
            // The add accessor for queryVsanUpgradeStatusCompleted follows the same lock-free combine-and-publish loop. Each
            // event has its own backing field, so contention on one event never makes another
            // event retry.
            add {
                QueryVsanUpgradeStatusCompletedEventHandler current = this.queryVsanUpgradeStatusCompleted;
                QueryVsanUpgradeStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    // The same handler may be subscribed to several of these events at once; each
                    // event's field holds its own list, so removing it from one event leaves it on
                    // the others.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryVsanUpgradeStatusCompleted, ((QueryVsanUpgradeStatusCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
            // The remove accessor for queryVsanUpgradeStatusCompleted follows the same lock-free loop as the other events.
            remove {
                QueryVsanUpgradeStatusCompletedEventHandler current = this.queryVsanUpgradeStatusCompleted;
                QueryVsanUpgradeStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryVsanUpgradeStatusCompleted, ((QueryVsanUpgradeStatusCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
