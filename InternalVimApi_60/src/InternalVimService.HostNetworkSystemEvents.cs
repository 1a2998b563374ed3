/*
 * Keeps the subscriber lists for twenty-six completion events of the InternalVimService SOAP
 * client. Each event has one private delegate field and hand-written add and remove accessors.
 * Every accessor runs the same lock-free loop: it snapshots the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange only if
 * the field still holds the snapshot, retrying otherwise. Delegates are immutable, so a snapshot
 * never changes under the loop, and concurrent subscribe and unsubscribe calls on different
 * threads cannot overwrite each other. No call order is required, and both accessors accept a null
 * field.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Backing field for RetrieveMessageBusProxyInfoCompleted. It is null while no handler is
        /// subscribed; otherwise it holds a single or multicast delegate that the accessors replace
        /// as a whole and never mutate.
        /// </summary>
        private RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedEvent;

        /// <summary>
        /// Subscriber list behind ConfigureMessageBusProxyCompleted. It starts null, and each
        /// successful subscribe or unsubscribe swaps in a new delegate instance.
        /// </summary>
        private ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedEvent;

        /// <summary>
        /// In this file it is written only through Interlocked.CompareExchange in the
        /// UnconfigureMessageBusProxyCompleted accessors. A reader therefore sees either the whole
        /// old list or the whole new one.
        /// </summary>
        private UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedEvent;

        /// <summary>
        /// Holds the StartMessageBusProxyCompleted handlers in subscription order. A handler
        /// subscribed twice appears twice.
        /// </summary>
        private StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedEvent;

        /// <summary>
        /// Backing store of StopMessageBusProxyCompleted. The accessors declare locals with this
        /// same name, so they reach the field through this.
        /// </summary>
        private StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedEvent;

        /// <summary>
        /// Delegate list for ReloadMessageBusProxyCompleted. Removing the last handler sets it back
        /// to null, not to an empty delegate.
        /// </summary>
        private ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedEvent;

        /// <summary>
        /// Private backing field of UpdateNetworkConfigCompleted. Code outside the class can change
        /// it only by adding or removing handlers through the event.
        /// </summary>
        private UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedEvent;

        /// <summary>
        /// Handler list for UpdateDnsConfigCompleted. It is replaced atomically, so no thread ever
        /// sees a half-updated list.
        /// </summary>
        private UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedEvent;

        /// <summary>
        /// Field behind UpdateIpRouteConfigCompleted. Its reference identity is what the
        /// compare-and-swap loop tests, not its contents.
        /// </summary>
        private UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedEvent;

        /// <summary>
        /// Stores the UpdateConsoleIpRouteConfigCompleted subscribers. It stays null until the
        /// first successful add.
        /// </summary>
        private UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedEvent;

        /// <summary>
        /// Subscribers of UpdateIpRouteTableConfigCompleted. Each add or remove produces a new
        /// instance, and no existing instance is changed.
        /// </summary>
        private UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedEvent;

        /// <summary>
        /// Handler list for AddVirtualSwitchCompleted. Combine appends here and Remove takes the
        /// last matching entry out.
        /// </summary>
        private AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedEvent;

        /// <summary>
        /// Backing field of RemoveVirtualSwitchCompleted. The accessors read it once, then re-read
        /// it only through the value CompareExchange returns.
        /// </summary>
        private RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedEvent;

        /// <summary>
        /// Holds UpdateVirtualSwitchCompleted handlers. Equal handlers may be present more than
        /// once.
        /// </summary>
        private UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedEvent;

        /// <summary>
        /// Subscriber list for AddPortGroupCompleted. Null means no subscribers.
        /// </summary>
        private AddPortGroupCompletedEventHandler AddPortGroupCompletedEvent;

        /// <summary>
        /// Backing field for RemovePortGroupCompleted. Every change to it in this file is a single
        /// atomic reference swap.
        /// </summary>
        private RemovePortGroupCompletedEventHandler RemovePortGroupCompletedEvent;

        /// <summary>
        /// Delegate list for UpdatePortGroupCompleted. Because instances are immutable, any
        /// reference taken from this field keeps the handlers it had at that moment.
        /// </summary>
        private UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedEvent;

        /// <summary>
        /// Handlers for UpdatePhysicalNicLinkSpeedCompleted, kept in the order their exchanges
        /// succeeded.
        /// </summary>
        private UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedEvent;

        /// <summary>
        /// Backing field of QueryNetworkHintCompleted. It is shared by every thread that subscribes
        /// or unsubscribes on this instance.
        /// </summary>
        private QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedEvent;

        /// <summary>
        /// Subscriber list for AddVirtualNicCompleted. It is null before the first add and after
        /// the last remove.
        /// </summary>
        private AddVirtualNicCompletedEventHandler AddVirtualNicCompletedEvent;

        /// <summary>
        /// Holds RemoveVirtualNicCompleted handlers. Unsubscribing a handler that is not present
        /// leaves it unchanged.
        /// </summary>
        private RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedEvent;

        /// <summary>
        /// Backing store for UpdateVirtualNicCompleted. Its type is the specific handler delegate,
        /// which is why results of Combine and Remove are cast back to it.
        /// </summary>
        private UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedEvent;

        /// <summary>
        /// Handlers of AddServiceConsoleVirtualNicCompleted. A subscribed multicast delegate adds
        /// all of its entries here.
        /// </summary>
        private AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedEvent;

        /// <summary>
        /// Field behind RemoveServiceConsoleVirtualNicCompleted. Removing a multicast value only
        /// takes effect when its entries appear here as one contiguous run.
        /// </summary>
        private RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedEvent;

        /// <summary>
        /// Subscriber list for UpdateServiceConsoleVirtualNicCompleted. Concurrent edits are
        /// serialized by the retry loop, not by a lock.
        /// </summary>
        private UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedEvent;

        /// <summary>
        /// Backing field for RestartServiceConsoleVirtualNicCompleted, the last of the twenty-six
        /// handler fields.
        /// </summary>
        private RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedEvent;

        /// <summary>
        /// The handlers of this event live in RetrieveMessageBusProxyInfoCompletedEvent. Both
        /// accessors edit that field with a compare-and-swap retry loop instead of a lock.
        /// </summary>
        public event RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompleted {
            // Appends value to the list. In a race, suppose the field holds A, and thread 1 adding
            // B and thread 2 adding C both snapshot A. Thread 2 stores A+C first, so thread 1's
            // exchange returns A+C; its loop repeats with that snapshot and stores A+C+B.
            add {
                // This local shadows the field of the same name. this. is what selects the field
                // here and in CompareExchange; without it the swap would target the local and the
                // event would never change.
                RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedEvent = this.RetrieveMessageBusProxyInfoCompletedEvent;
                RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedEvent2;
                do {
                    RetrieveMessageBusProxyInfoCompletedEvent2 = RetrieveMessageBusProxyInfoCompletedEvent;
                    // Combine builds a new delegate and leaves the snapshot untouched. With a null
                    // snapshot it returns value itself, which is how the first subscription turns
                    // the null field into a single handler.
                    RetrieveMessageBusProxyInfoCompletedEventHandler value2 = (RetrieveMessageBusProxyInfoCompletedEventHandler)System.Delegate.Combine(RetrieveMessageBusProxyInfoCompletedEvent2, value);
                    // Stores value2 only if the field still refers to the snapshot. Either way it
                    // returns what the field held just before, and that becomes the next snapshot
                    // if the loop must run again.
                    RetrieveMessageBusProxyInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RetrieveMessageBusProxyInfoCompletedEvent, value2, RetrieveMessageBusProxyInfoCompletedEvent2);
                }
                while ((object)RetrieveMessageBusProxyInfoCompletedEvent != RetrieveMessageBusProxyInfoCompletedEvent2);
            }
            // Removes value. If the field holds only value, Delegate.Remove returns null and the
            // event goes back to having no handlers.
            remove {
                RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedEvent = this.RetrieveMessageBusProxyInfoCompletedEvent;
                RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedEvent2;
                do {
                    RetrieveMessageBusProxyInfoCompletedEvent2 = RetrieveMessageBusProxyInfoCompletedEvent;
                    // A null result here is stored as is, so the loop treats "now empty" like any
                    // other new list.
                    RetrieveMessageBusProxyInfoCompletedEventHandler value2 = (RetrieveMessageBusProxyInfoCompletedEventHandler)System.Delegate.Remove(RetrieveMessageBusProxyInfoCompletedEvent2, value);
                    RetrieveMessageBusProxyInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RetrieveMessageBusProxyInfoCompletedEvent, value2, RetrieveMessageBusProxyInfoCompletedEvent2);
                }
                while ((object)RetrieveMessageBusProxyInfoCompletedEvent != RetrieveMessageBusProxyInfoCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ConfigureMessageBusProxyCompleted keeps its handlers in its own field, so subscribing
        /// here never contends with the loops of the other events.
        /// </summary>
        public event ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompleted {
            // Subscribing the same handler twice is not rejected. Combine appends it again, so it
            // would be invoked once per subscription.
            add {
                ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedEvent = this.ConfigureMessageBusProxyCompletedEvent;
                ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedEvent2;
                do {
                    ConfigureMessageBusProxyCompletedEvent2 = ConfigureMessageBusProxyCompletedEvent;
                    // The cast is needed because Delegate.Combine is declared to return Delegate.
                    // Both operands are of this handler type, so the result is too.
                    ConfigureMessageBusProxyCompletedEventHandler value2 = (ConfigureMessageBusProxyCompletedEventHandler)System.Delegate.Combine(ConfigureMessageBusProxyCompletedEvent2, value);
                    // If no other thread touched the field since the snapshot, this exchange
                    // succeeds and the loop ends after one pass.
                    ConfigureMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ConfigureMessageBusProxyCompletedEvent, value2, ConfigureMessageBusProxyCompletedEvent2);
                }
                while ((object)ConfigureMessageBusProxyCompletedEvent != ConfigureMessageBusProxyCompletedEvent2);
            }
            // Delegate.Remove drops only the last occurrence of value, so a handler subscribed
            // twice stays subscribed once after one removal.
            remove {
                ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedEvent = this.ConfigureMessageBusProxyCompletedEvent;
                ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedEvent2;
                do {
                    ConfigureMessageBusProxyCompletedEvent2 = ConfigureMessageBusProxyCompletedEvent;
                    ConfigureMessageBusProxyCompletedEventHandler value2 = (ConfigureMessageBusProxyCompletedEventHandler)System.Delegate.Remove(ConfigureMessageBusProxyCompletedEvent2, value);
                    // On failure the returned reference replaces the stale snapshot, so the next
                    // pass works on the list another thread just published.
                    ConfigureMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ConfigureMessageBusProxyCompletedEvent, value2, ConfigureMessageBusProxyCompletedEvent2);
                }
                while ((object)ConfigureMessageBusProxyCompletedEvent != ConfigureMessageBusProxyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Because this event has explicit accessors, its name cannot be invoked anywhere, even
        /// inside the class; only the backing field can be.
        /// </summary>
        public event UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompleted {
            // Adding null does nothing: Combine returns the snapshot unchanged, CompareExchange
            // writes back the same reference, and the loop ends.
            add {
                UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedEvent = this.UnconfigureMessageBusProxyCompletedEvent;
                UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedEvent2;
                do {
                    UnconfigureMessageBusProxyCompletedEvent2 = UnconfigureMessageBusProxyCompletedEvent;
                    UnconfigureMessageBusProxyCompletedEventHandler value2 = (UnconfigureMessageBusProxyCompletedEventHandler)System.Delegate.Combine(UnconfigureMessageBusProxyCompletedEvent2, value);
                    UnconfigureMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnconfigureMessageBusProxyCompletedEvent, value2, UnconfigureMessageBusProxyCompletedEvent2);
                }
                while ((object)UnconfigureMessageBusProxyCompletedEvent != UnconfigureMessageBusProxyCompletedEvent2);
            }
            // Removing a handler that was never added leaves the list as it is. Remove returns the
            // snapshot, which is written back, and the loop ends.
            remove {
                UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedEvent = this.UnconfigureMessageBusProxyCompletedEvent;
                UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedEvent2;
                do {
                    UnconfigureMessageBusProxyCompletedEvent2 = UnconfigureMessageBusProxyCompletedEvent;
                    UnconfigureMessageBusProxyCompletedEventHandler value2 = (UnconfigureMessageBusProxyCompletedEventHandler)System.Delegate.Remove(UnconfigureMessageBusProxyCompletedEvent2, value);
                    // The loop condition casts to object so that it matches CompareExchange's own
                    // reference test. The delegate != operator compares handler lists by value, so
                    // a field swapped for a different but equal list would end the loop even
                    // though value2 was never stored.
                    UnconfigureMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnconfigureMessageBusProxyCompletedEvent, value2, UnconfigureMessageBusProxyCompletedEvent2);
                }
                while ((object)UnconfigureMessageBusProxyCompletedEvent != UnconfigureMessageBusProxyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// No lock is taken, so subscribing or unsubscribing StartMessageBusProxyCompleted never
        /// blocks. Under contention a thread repeats the loop until its exchange wins.
        /// </summary>
        public event StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompleted {
            add {
                // This first read may be stale. That only costs a retry, because CompareExchange
                // compares against the field's current value.
                StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedEvent = this.StartMessageBusProxyCompletedEvent;
                StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedEvent2;
                do {
                    StartMessageBusProxyCompletedEvent2 = StartMessageBusProxyCompletedEvent;
                    // Combine puts value after the existing handlers, so a multicast invocation
                    // runs them in subscription order.
                    StartMessageBusProxyCompletedEventHandler value2 = (StartMessageBusProxyCompletedEventHandler)System.Delegate.Combine(StartMessageBusProxyCompletedEvent2, value);
                    StartMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StartMessageBusProxyCompletedEvent, value2, StartMessageBusProxyCompletedEvent2);
                }
                while ((object)StartMessageBusProxyCompletedEvent != StartMessageBusProxyCompletedEvent2);
            }
            // In a removal race, the field is A+B, and thread 1 removing A and thread 2 removing B
            // both snapshot A+B. Thread 2 stores A, so thread 1's exchange fails and returns A.
            // Thread 1 retries, Remove(A, A) gives null, and the field ends empty, as both callers
            // intended.
            remove {
                StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedEvent = this.StartMessageBusProxyCompletedEvent;
                StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedEvent2;
                do {
                    StartMessageBusProxyCompletedEvent2 = StartMessageBusProxyCompletedEvent;
                    StartMessageBusProxyCompletedEventHandler value2 = (StartMessageBusProxyCompletedEventHandler)System.Delegate.Remove(StartMessageBusProxyCompletedEvent2, value);
                    StartMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StartMessageBusProxyCompletedEvent, value2, StartMessageBusProxyCompletedEvent2);
                }
                while ((object)StartMessageBusProxyCompletedEvent != StartMessageBusProxyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Each StopMessageBusProxyCompleted accessor publishes exactly one new delegate, built
        /// from one consistent snapshot.
        /// </summary>
        public event StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompleted {
            add {
                // Later passes do not read the field again. They reuse the value CompareExchange
                // returned, which is the field's content at the moment the swap failed.
                StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedEvent = this.StopMessageBusProxyCompletedEvent;
                StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedEvent2;
                do {
                    StopMessageBusProxyCompletedEvent2 = StopMessageBusProxyCompletedEvent;
                    // When value is itself multicast, its whole invocation list is appended after
                    // the current handlers.
                    StopMessageBusProxyCompletedEventHandler value2 = (StopMessageBusProxyCompletedEventHandler)System.Delegate.Combine(StopMessageBusProxyCompletedEvent2, value);
                    StopMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StopMessageBusProxyCompletedEvent, value2, StopMessageBusProxyCompletedEvent2);
                }
                while ((object)StopMessageBusProxyCompletedEvent != StopMessageBusProxyCompletedEvent2);
            }
            // Remove compares handlers by target object and method. A newly created delegate for
            // the same method on the same instance therefore unsubscribes an earlier one.
            remove {
                StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedEvent = this.StopMessageBusProxyCompletedEvent;
                StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedEvent2;
                do {
                    StopMessageBusProxyCompletedEvent2 = StopMessageBusProxyCompletedEvent;
                    // When value is multicast, Remove takes its entries out only where they appear
                    // as one contiguous run; otherwise the list is left as it was.
                    StopMessageBusProxyCompletedEventHandler value2 = (StopMessageBusProxyCompletedEventHandler)System.Delegate.Remove(StopMessageBusProxyCompletedEvent2, value);
                    StopMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StopMessageBusProxyCompletedEvent, value2, StopMessageBusProxyCompletedEvent2);
                }
                while ((object)StopMessageBusProxyCompletedEvent != StopMessageBusProxyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Each successful add or remove on ReloadMessageBusProxyCompleted replaces the field in
        /// one atomic write.
        /// </summary>
        public event ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompleted {
            add {
                // Snapshot of the current handler list. Every pass of the loop below derives
                // value2 from the snapshot alone.
                ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedEvent = this.ReloadMessageBusProxyCompletedEvent;
                ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedEvent2;
                do {
                    ReloadMessageBusProxyCompletedEvent2 = ReloadMessageBusProxyCompletedEvent;
                    // Combine with both arguments null returns null, so adding null to an empty
                    // event keeps the field null.
                    ReloadMessageBusProxyCompletedEventHandler value2 = (ReloadMessageBusProxyCompletedEventHandler)System.Delegate.Combine(ReloadMessageBusProxyCompletedEvent2, value);
                    ReloadMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ReloadMessageBusProxyCompletedEvent, value2, ReloadMessageBusProxyCompletedEvent2);
                }
                while ((object)ReloadMessageBusProxyCompletedEvent != ReloadMessageBusProxyCompletedEvent2);
            }
            // Removing from an event with no handlers passes a null snapshot to Remove, which
            // returns null. The field stays null and nothing throws.
            remove {
                ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedEvent = this.ReloadMessageBusProxyCompletedEvent;
                ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedEvent2;
                do {
                    ReloadMessageBusProxyCompletedEvent2 = ReloadMessageBusProxyCompletedEvent;
                    ReloadMessageBusProxyCompletedEventHandler value2 = (ReloadMessageBusProxyCompletedEventHandler)System.Delegate.Remove(ReloadMessageBusProxyCompletedEvent2, value);
                    // A failed exchange means another thread changed the list after the snapshot.
                    // value2 is discarded and rebuilt from the returned value.
                    ReloadMessageBusProxyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ReloadMessageBusProxyCompletedEvent, value2, ReloadMessageBusProxyCompletedEvent2);
                }
                while ((object)ReloadMessageBusProxyCompletedEvent != ReloadMessageBusProxyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// In this file, only these two accessors write UpdateNetworkConfigCompletedEvent.
        /// </summary>
        public event UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompleted {
            // Without contention: the field is null and H is added. The snapshot is null and
            // Combine(null, H) is H. CompareExchange finds null, stores H and returns null, which
            // equals the snapshot, so the loop runs once.
            add {
                UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedEvent = this.UpdateNetworkConfigCompletedEvent;
                UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedEvent2;
                do {
                    UpdateNetworkConfigCompletedEvent2 = UpdateNetworkConfigCompletedEvent;
                    UpdateNetworkConfigCompletedEventHandler value2 = (UpdateNetworkConfigCompletedEventHandler)System.Delegate.Combine(UpdateNetworkConfigCompletedEvent2, value);
                    // The ref points at the field itself, not the shadowing local, so the swap
                    // targets the list every thread shares.
                    UpdateNetworkConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateNetworkConfigCompletedEvent, value2, UpdateNetworkConfigCompletedEvent2);
                }
                while ((object)UpdateNetworkConfigCompletedEvent != UpdateNetworkConfigCompletedEvent2);
            }
            // Without contention: the field is H+K and H is removed. Remove gives K, and the
            // exchange stores K and returns H+K. That equals the snapshot, so the loop ends.
            remove {
                UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedEvent = this.UpdateNetworkConfigCompletedEvent;
                UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedEvent2;
                do {
                    UpdateNetworkConfigCompletedEvent2 = UpdateNetworkConfigCompletedEvent;
                    UpdateNetworkConfigCompletedEventHandler value2 = (UpdateNetworkConfigCompletedEventHandler)System.Delegate.Remove(UpdateNetworkConfigCompletedEvent2, value);
                    UpdateNetworkConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateNetworkConfigCompletedEvent, value2, UpdateNetworkConfigCompletedEvent2);
                }
                while ((object)UpdateNetworkConfigCompletedEvent != UpdateNetworkConfigCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Two threads subscribing to UpdateDnsConfigCompleted at once cannot drop either handler,
        /// because the slower exchange fails and retries on the newer list.
        /// </summary>
        public event UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompleted {
            // Any number of threads may add at once. Each failed pass wastes one Combine
            // allocation, and for each value the field takes, only one thread's exchange succeeds.
            add {
                UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedEvent = this.UpdateDnsConfigCompletedEvent;
                UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedEvent2;
                do {
                    UpdateDnsConfigCompletedEvent2 = UpdateDnsConfigCompletedEvent;
                    // value2 is recomputed on every pass, so a result built from an outdated
                    // snapshot is never stored.
                    UpdateDnsConfigCompletedEventHandler value2 = (UpdateDnsConfigCompletedEventHandler)System.Delegate.Combine(UpdateDnsConfigCompletedEvent2, value);
                    UpdateDnsConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateDnsConfigCompletedEvent, value2, UpdateDnsConfigCompletedEvent2);
                }
                while ((object)UpdateDnsConfigCompletedEvent != UpdateDnsConfigCompletedEvent2);
            }
            // Removal depends on delegate equality. value must equal a delegate previously
            // combined into the field, or the list stays the same.
            remove {
                UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedEvent = this.UpdateDnsConfigCompletedEvent;
                UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedEvent2;
                do {
                    UpdateDnsConfigCompletedEvent2 = UpdateDnsConfigCompletedEvent;
                    UpdateDnsConfigCompletedEventHandler value2 = (UpdateDnsConfigCompletedEventHandler)System.Delegate.Remove(UpdateDnsConfigCompletedEvent2, value);
                    // The swap succeeds only if the field still holds exactly the snapshot
                    // instance; an equal but distinct delegate does not count.
                    UpdateDnsConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateDnsConfigCompletedEvent, value2, UpdateDnsConfigCompletedEvent2);
                }
                while ((object)UpdateDnsConfigCompletedEvent != UpdateDnsConfigCompletedEvent2);
            }
        }
        
        /// <summary>
        /// This field is the one piece of state both accessors of UpdateIpRouteConfigCompleted
        /// update.
        /// </summary>
        public event UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompleted {
            // In a three-way race, H, J and K are added to an empty field at the same time. Each
            // round one exchange wins and the others retry with the newer list. The field ends
            // with all three, in the order their exchanges succeeded.
            add {
                UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedEvent = this.UpdateIpRouteConfigCompletedEvent;
                UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedEvent2;
                do {
                    UpdateIpRouteConfigCompletedEvent2 = UpdateIpRouteConfigCompletedEvent;
                    // value2 is a fresh local on every pass, so a failed attempt leaves nothing
                    // behind.
                    UpdateIpRouteConfigCompletedEventHandler value2 = (UpdateIpRouteConfigCompletedEventHandler)System.Delegate.Combine(UpdateIpRouteConfigCompletedEvent2, value);
                    UpdateIpRouteConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateIpRouteConfigCompletedEvent, value2, UpdateIpRouteConfigCompletedEvent2);
                }
                while ((object)UpdateIpRouteConfigCompletedEvent != UpdateIpRouteConfigCompletedEvent2);
            }
            // An unsubscribe running alongside a subscribe keeps both effects: whichever exchange
            // loses recomputes from the list the winner stored.
            remove {
                UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedEvent = this.UpdateIpRouteConfigCompletedEvent;
                UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedEvent2;
                do {
                    UpdateIpRouteConfigCompletedEvent2 = UpdateIpRouteConfigCompletedEvent;
                    UpdateIpRouteConfigCompletedEventHandler value2 = (UpdateIpRouteConfigCompletedEventHandler)System.Delegate.Remove(UpdateIpRouteConfigCompletedEvent2, value);
                    UpdateIpRouteConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateIpRouteConfigCompletedEvent, value2, UpdateIpRouteConfigCompletedEvent2);
                }
                while ((object)UpdateIpRouteConfigCompletedEvent != UpdateIpRouteConfigCompletedEvent2);
            }
        }
        
        /// <summary>
        /// The UpdateConsoleIpRouteConfigCompleted accessors change only their own field; the other
        /// events' lists are unaffected.
        /// </summary>
        public event UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompleted {
            // Delegates are immutable, so any reference to the old list taken before this add
            // still holds the old handlers afterwards.
            add {
                UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedEvent = this.UpdateConsoleIpRouteConfigCompletedEvent;
                UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedEvent2;
                do {
                    UpdateConsoleIpRouteConfigCompletedEvent2 = UpdateConsoleIpRouteConfigCompletedEvent;
                    UpdateConsoleIpRouteConfigCompletedEventHandler value2 = (UpdateConsoleIpRouteConfigCompletedEventHandler)System.Delegate.Combine(UpdateConsoleIpRouteConfigCompletedEvent2, value);
                    // The exchange returns the prior value whether or not it stored value2; the
                    // loop condition uses that return to tell the two cases apart.
                    UpdateConsoleIpRouteConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateConsoleIpRouteConfigCompletedEvent, value2, UpdateConsoleIpRouteConfigCompletedEvent2);
                }
                while ((object)UpdateConsoleIpRouteConfigCompletedEvent != UpdateConsoleIpRouteConfigCompletedEvent2);
            }
            // Removing the same handler twice in a row: the first call drops it, and the second
            // finds nothing and writes the list back unchanged.
            remove {
                UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedEvent = this.UpdateConsoleIpRouteConfigCompletedEvent;
                UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedEvent2;
                do {
                    UpdateConsoleIpRouteConfigCompletedEvent2 = UpdateConsoleIpRouteConfigCompletedEvent;
                    UpdateConsoleIpRouteConfigCompletedEventHandler value2 = (UpdateConsoleIpRouteConfigCompletedEventHandler)System.Delegate.Remove(UpdateConsoleIpRouteConfigCompletedEvent2, value);
                    // Once the field is null, later removals keep it null and each finishes in a
                    // single pass.
                    UpdateConsoleIpRouteConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateConsoleIpRouteConfigCompletedEvent, value2, UpdateConsoleIpRouteConfigCompletedEvent2);
                }
                while ((object)UpdateConsoleIpRouteConfigCompletedEvent != UpdateConsoleIpRouteConfigCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Handlers for UpdateIpRouteTableConfigCompleted are added and removed without any lock
        /// object, so the accessors cannot deadlock with other code.
        /// </summary>
        public event UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompleted {
            // Adding H to a field holding J yields J+H, not H+J; Combine keeps earlier subscribers
            // first.
            add {
                UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedEvent = this.UpdateIpRouteTableConfigCompletedEvent;
                UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedEvent2;
                do {
                    UpdateIpRouteTableConfigCompletedEvent2 = UpdateIpRouteTableConfigCompletedEvent;
                    // The new delegate exists only in this local until the exchange succeeds, so
                    // other threads never see it early.
                    UpdateIpRouteTableConfigCompletedEventHandler value2 = (UpdateIpRouteTableConfigCompletedEventHandler)System.Delegate.Combine(UpdateIpRouteTableConfigCompletedEvent2, value);
                    UpdateIpRouteTableConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateIpRouteTableConfigCompletedEvent, value2, UpdateIpRouteTableConfigCompletedEvent2);
                }
                while ((object)UpdateIpRouteTableConfigCompletedEvent != UpdateIpRouteTableConfigCompletedEvent2);
            }
            // Removing J from J+H+J drops the later J, leaving J+H.
            remove {
                UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedEvent = this.UpdateIpRouteTableConfigCompletedEvent;
                UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedEvent2;
                do {
                    UpdateIpRouteTableConfigCompletedEvent2 = UpdateIpRouteTableConfigCompletedEvent;
                    UpdateIpRouteTableConfigCompletedEventHandler value2 = (UpdateIpRouteTableConfigCompletedEventHandler)System.Delegate.Remove(UpdateIpRouteTableConfigCompletedEvent2, value);
                    // If another thread emptied the field meanwhile, the returned null becomes the
                    // snapshot, and the retry's Remove(null, value) gives null.
                    UpdateIpRouteTableConfigCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateIpRouteTableConfigCompletedEvent, value2, UpdateIpRouteTableConfigCompletedEvent2);
                }
                while ((object)UpdateIpRouteTableConfigCompletedEvent != UpdateIpRouteTableConfigCompletedEvent2);
            }
        }
        
        /// <summary>
        /// AddVirtualSwitchCompleted uses the same snapshot, build and exchange steps. Keeping the
        /// three in this order is what makes the retry correct.
        /// </summary>
        public event AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompleted {
            // Building value2 before checking the field is deliberate: the check and the store
            // happen together in CompareExchange, so no other thread can slip in between them.
            add {
                AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedEvent = this.AddVirtualSwitchCompletedEvent;
                AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedEvent2;
                do {
                    AddVirtualSwitchCompletedEvent2 = AddVirtualSwitchCompletedEvent;
                    AddVirtualSwitchCompletedEventHandler value2 = (AddVirtualSwitchCompletedEventHandler)System.Delegate.Combine(AddVirtualSwitchCompletedEvent2, value);
                    // The exchange's return value is assigned to the snapshot local, so the loop
                    // needs no separate re-read of the field.
                    AddVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddVirtualSwitchCompletedEvent, value2, AddVirtualSwitchCompletedEvent2);
                }
                while ((object)AddVirtualSwitchCompletedEvent != AddVirtualSwitchCompletedEvent2);
            }
            // Remove never throws for a handler that is absent. An unknown handler leaves
            // AddVirtualSwitchCompletedEvent as it was.
            remove {
                AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedEvent = this.AddVirtualSwitchCompletedEvent;
                AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedEvent2;
                do {
                    AddVirtualSwitchCompletedEvent2 = AddVirtualSwitchCompletedEvent;
                    AddVirtualSwitchCompletedEventHandler value2 = (AddVirtualSwitchCompletedEventHandler)System.Delegate.Remove(AddVirtualSwitchCompletedEvent2, value);
                    // After a successful exchange the field holds value2, and the returned
                    // reference equals the snapshot, which ends the loop.
                    AddVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddVirtualSwitchCompletedEvent, value2, AddVirtualSwitchCompletedEvent2);
                }
                while ((object)AddVirtualSwitchCompletedEvent != AddVirtualSwitchCompletedEvent2);
            }
        }
        
        /// <summary>
        /// RemoveVirtualSwitchCompleted keeps its handlers in RemoveVirtualSwitchCompletedEvent,
        /// updated only by whole-reference swaps in this file.
        /// </summary>
        public event RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompleted {
            // When several threads keep subscribing, a slow thread may fail many times, but each
            // failure means another thread's update went through.
            add {
                RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedEvent = this.RemoveVirtualSwitchCompletedEvent;
                RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedEvent2;
                do {
                    RemoveVirtualSwitchCompletedEvent2 = RemoveVirtualSwitchCompletedEvent;
                    // Passing null as value returns the snapshot itself, so the exchange stores
                    // the same reference and the add has no effect.
                    RemoveVirtualSwitchCompletedEventHandler value2 = (RemoveVirtualSwitchCompletedEventHandler)System.Delegate.Combine(RemoveVirtualSwitchCompletedEvent2, value);
                    RemoveVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveVirtualSwitchCompletedEvent, value2, RemoveVirtualSwitchCompletedEvent2);
                }
                while ((object)RemoveVirtualSwitchCompletedEvent != RemoveVirtualSwitchCompletedEvent2);
            }
            // Taking a handler out of a two-entry list leaves a single-entry delegate, not a
            // one-item multicast wrapper.
            remove {
                RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedEvent = this.RemoveVirtualSwitchCompletedEvent;
                RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedEvent2;
                do {
                    RemoveVirtualSwitchCompletedEvent2 = RemoveVirtualSwitchCompletedEvent;
                    RemoveVirtualSwitchCompletedEventHandler value2 = (RemoveVirtualSwitchCompletedEventHandler)System.Delegate.Remove(RemoveVirtualSwitchCompletedEvent2, value);
                    // The comparand is the snapshot local, not a fresh read, so a change by
                    // another thread after the snapshot makes this exchange fail.
                    RemoveVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveVirtualSwitchCompletedEvent, value2, RemoveVirtualSwitchCompletedEvent2);
                }
                while ((object)RemoveVirtualSwitchCompletedEvent != RemoveVirtualSwitchCompletedEvent2);
            }
        }
        
        /// <summary>
        /// The UpdateVirtualSwitchCompleted accessors allow subscribing from any thread, including
        /// while another thread is removing.
        /// </summary>
        public event UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompleted {
            // A duplicate subscription is stored once more. Unsubscribing once afterwards still
            // leaves one copy active.
            add {
                UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedEvent = this.UpdateVirtualSwitchCompletedEvent;
                UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedEvent2;
                do {
                    UpdateVirtualSwitchCompletedEvent2 = UpdateVirtualSwitchCompletedEvent;
                    UpdateVirtualSwitchCompletedEventHandler value2 = (UpdateVirtualSwitchCompletedEventHandler)System.Delegate.Combine(UpdateVirtualSwitchCompletedEvent2, value);
                    // Only a reference equal to the snapshot lets the store happen; any concurrent
                    // change makes this pass a no-op.
                    UpdateVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateVirtualSwitchCompletedEvent, value2, UpdateVirtualSwitchCompletedEvent2);
                }
                while ((object)UpdateVirtualSwitchCompletedEvent != UpdateVirtualSwitchCompletedEvent2);
            }
            // To unsubscribe, value must be a delegate equal to the one added, with the same
            // target and method; a different instance or method leaves the list unchanged.
            remove {
                UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedEvent = this.UpdateVirtualSwitchCompletedEvent;
                UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedEvent2;
                do {
                    UpdateVirtualSwitchCompletedEvent2 = UpdateVirtualSwitchCompletedEvent;
                    UpdateVirtualSwitchCompletedEventHandler value2 = (UpdateVirtualSwitchCompletedEventHandler)System.Delegate.Remove(UpdateVirtualSwitchCompletedEvent2, value);
                    // A failed pass costs one discarded Remove result, and the loop tries again.
                    UpdateVirtualSwitchCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateVirtualSwitchCompletedEvent, value2, UpdateVirtualSwitchCompletedEvent2);
                }
                while ((object)UpdateVirtualSwitchCompletedEvent != UpdateVirtualSwitchCompletedEvent2);
            }
        }
        
        /// <summary>
        /// The AddPortGroupCompleted handlers are changed only by building a new list and swapping
        /// it in, never by editing the old one.
        /// </summary>
        public event AddPortGroupCompletedEventHandler AddPortGroupCompleted {
            // An add racing with a remove of the same handler ends in whichever order the two
            // exchanges succeed. If the removal wins first, the add then stores the handler again.
            add {
                AddPortGroupCompletedEventHandler AddPortGroupCompletedEvent = this.AddPortGroupCompletedEvent;
                AddPortGroupCompletedEventHandler AddPortGroupCompletedEvent2;
                do {
                    AddPortGroupCompletedEvent2 = AddPortGroupCompletedEvent;
                    AddPortGroupCompletedEventHandler value2 = (AddPortGroupCompletedEventHandler)System.Delegate.Combine(AddPortGroupCompletedEvent2, value);
                    // A reference equal to the snapshot comes back exactly when value2 was stored.
                    AddPortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddPortGroupCompletedEvent, value2, AddPortGroupCompletedEvent2);
                }
                while ((object)AddPortGroupCompletedEvent != AddPortGroupCompletedEvent2);
            }
            // Removing from H+H+H leaves H+H; each call takes one copy off the end.
            remove {
                AddPortGroupCompletedEventHandler AddPortGroupCompletedEvent = this.AddPortGroupCompletedEvent;
                AddPortGroupCompletedEventHandler AddPortGroupCompletedEvent2;
                do {
                    AddPortGroupCompletedEvent2 = AddPortGroupCompletedEvent;
                    AddPortGroupCompletedEventHandler value2 = (AddPortGroupCompletedEventHandler)System.Delegate.Remove(AddPortGroupCompletedEvent2, value);
                    // The field may pass through several values while this thread retries; the
                    // loop only needs the latest one.
                    AddPortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddPortGroupCompletedEvent, value2, AddPortGroupCompletedEvent2);
                }
                while ((object)AddPortGroupCompletedEvent != AddPortGroupCompletedEvent2);
            }
        }
        
        /// <summary>
        /// RemovePortGroupCompleted stores its subscribers in its own private delegate field.
        /// </summary>
        public event RemovePortGroupCompletedEventHandler RemovePortGroupCompleted {
            // Adding a multicast J+K to H gives H+J+K; the entries are flattened into one
            // invocation list.
            add {
                RemovePortGroupCompletedEventHandler RemovePortGroupCompletedEvent = this.RemovePortGroupCompletedEvent;
                RemovePortGroupCompletedEventHandler RemovePortGroupCompletedEvent2;
                do {
                    RemovePortGroupCompletedEvent2 = RemovePortGroupCompletedEvent;
                    RemovePortGroupCompletedEventHandler value2 = (RemovePortGroupCompletedEventHandler)System.Delegate.Combine(RemovePortGroupCompletedEvent2, value);
                    // If this swap loses, the locals still hold the outdated snapshot and result
                    // until the next pass overwrites them.
                    RemovePortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemovePortGroupCompletedEvent, value2, RemovePortGroupCompletedEvent2);
                }
                while ((object)RemovePortGroupCompletedEvent != RemovePortGroupCompletedEvent2);
            }
            // Removing a multicast J+K from H+J+K gives H. From J+H+K it leaves the list
            // unchanged, because J+K is not contiguous there.
            remove {
                RemovePortGroupCompletedEventHandler RemovePortGroupCompletedEvent = this.RemovePortGroupCompletedEvent;
                RemovePortGroupCompletedEventHandler RemovePortGroupCompletedEvent2;
                do {
                    RemovePortGroupCompletedEvent2 = RemovePortGroupCompletedEvent;
                    RemovePortGroupCompletedEventHandler value2 = (RemovePortGroupCompletedEventHandler)System.Delegate.Remove(RemovePortGroupCompletedEvent2, value);
                    // A successful exchange publishes the reduced list, or null when value was the
                    // only handler.
                    RemovePortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemovePortGroupCompletedEvent, value2, RemovePortGroupCompletedEvent2);
                }
                while ((object)RemovePortGroupCompletedEvent != RemovePortGroupCompletedEvent2);
            }
        }
        
        /// <summary>
        /// UpdatePortGroupCompleted needs no setup before its first subscription; the null field is
        /// a valid empty state.
        /// </summary>
        public event UpdatePortGroupCompletedEventHandler UpdatePortGroupCompleted {
            // Combine allocates a new invocation list each time, so the old list stays valid for
            // anyone still holding it.
            add {
                UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedEvent = this.UpdatePortGroupCompletedEvent;
                UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedEvent2;
                do {
                    UpdatePortGroupCompletedEvent2 = UpdatePortGroupCompletedEvent;
                    UpdatePortGroupCompletedEventHandler value2 = (UpdatePortGroupCompletedEventHandler)System.Delegate.Combine(UpdatePortGroupCompletedEvent2, value);
                    // The exchange succeeds only while the field still holds the exact snapshot
                    // instance; if it holds anything else, the loop goes round again.
                    UpdatePortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdatePortGroupCompletedEvent, value2, UpdatePortGroupCompletedEvent2);
                }
                while ((object)UpdatePortGroupCompletedEvent != UpdatePortGroupCompletedEvent2);
            }
            // Unsubscribing from a field that holds only other handlers returns the same list; the
            // exchange stores it back and ends in one pass.
            remove {
                UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedEvent = this.UpdatePortGroupCompletedEvent;
                UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedEvent2;
                do {
                    UpdatePortGroupCompletedEvent2 = UpdatePortGroupCompletedEvent;
                    UpdatePortGroupCompletedEventHandler value2 = (UpdatePortGroupCompletedEventHandler)System.Delegate.Remove(UpdatePortGroupCompletedEvent2, value);
                    // Because the field and the snapshot share a name, the ref must name this. to
                    // update the shared list.
                    UpdatePortGroupCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdatePortGroupCompletedEvent, value2, UpdatePortGroupCompletedEvent2);
                }
                while ((object)UpdatePortGroupCompletedEvent != UpdatePortGroupCompletedEvent2);
            }
        }
        
        /// <summary>
        /// UpdatePhysicalNicLinkSpeedCompleted handlers are kept in subscription order, as the
        /// atomic exchanges succeeded.
        /// </summary>
        public event UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompleted {
            // If two threads add the same handler at once, both additions survive and the handler
            // appears twice.
            add {
                UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedEvent = this.UpdatePhysicalNicLinkSpeedCompletedEvent;
                UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedEvent2;
                do {
                    UpdatePhysicalNicLinkSpeedCompletedEvent2 = UpdatePhysicalNicLinkSpeedCompletedEvent;
                    UpdatePhysicalNicLinkSpeedCompletedEventHandler value2 = (UpdatePhysicalNicLinkSpeedCompletedEventHandler)System.Delegate.Combine(UpdatePhysicalNicLinkSpeedCompletedEvent2, value);
                    // Failure here does not lose value; the loop repeats until value is part of a
                    // stored list.
                    UpdatePhysicalNicLinkSpeedCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdatePhysicalNicLinkSpeedCompletedEvent, value2, UpdatePhysicalNicLinkSpeedCompletedEvent2);
                }
                while ((object)UpdatePhysicalNicLinkSpeedCompletedEvent != UpdatePhysicalNicLinkSpeedCompletedEvent2);
            }
            // If two threads remove the same handler at once, the handler and one copy's removal
            // each go through once. A second copy, if any, is removed by the other thread.
            remove {
                UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedEvent = this.UpdatePhysicalNicLinkSpeedCompletedEvent;
                UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedEvent2;
                do {
                    UpdatePhysicalNicLinkSpeedCompletedEvent2 = UpdatePhysicalNicLinkSpeedCompletedEvent;
                    UpdatePhysicalNicLinkSpeedCompletedEventHandler value2 = (UpdatePhysicalNicLinkSpeedCompletedEventHandler)System.Delegate.Remove(UpdatePhysicalNicLinkSpeedCompletedEvent2, value);
                    // On retry, Remove runs against the list another thread just stored, so this
                    // removal applies to current contents, not stale ones.
                    UpdatePhysicalNicLinkSpeedCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdatePhysicalNicLinkSpeedCompletedEvent, value2, UpdatePhysicalNicLinkSpeedCompletedEvent2);
                }
                while ((object)UpdatePhysicalNicLinkSpeedCompletedEvent != UpdatePhysicalNicLinkSpeedCompletedEvent2);
            }
        }
        
        /// <summary>
        /// QueryNetworkHintCompleted updates its field with Interlocked.CompareExchange, which acts
        /// as a full memory barrier, so a handler added on one thread is seen by later accessor
        /// calls on any thread.
        /// </summary>
        public event QueryNetworkHintCompletedEventHandler QueryNetworkHintCompleted {
            // Adding H to the empty QueryNetworkHintCompleted field makes the field H itself, not
            // a wrapper around it.
            add {
                QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedEvent = this.QueryNetworkHintCompletedEvent;
                QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedEvent2;
                do {
                    QueryNetworkHintCompletedEvent2 = QueryNetworkHintCompletedEvent;
                    QueryNetworkHintCompletedEventHandler value2 = (QueryNetworkHintCompletedEventHandler)System.Delegate.Combine(QueryNetworkHintCompletedEvent2, value);
                    // The returned reference is the field's value at the moment of the attempt,
                    // whether the store happened or not.
                    QueryNetworkHintCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.QueryNetworkHintCompletedEvent, value2, QueryNetworkHintCompletedEvent2);
                }
                while ((object)QueryNetworkHintCompletedEvent != QueryNetworkHintCompletedEvent2);
            }
            // Removing H when the field is exactly H yields null, and the exchange clears the
            // event.
            remove {
                QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedEvent = this.QueryNetworkHintCompletedEvent;
                QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedEvent2;
                do {
                    QueryNetworkHintCompletedEvent2 = QueryNetworkHintCompletedEvent;
                    QueryNetworkHintCompletedEventHandler value2 = (QueryNetworkHintCompletedEventHandler)System.Delegate.Remove(QueryNetworkHintCompletedEvent2, value);
                    // The loop ends when the returned reference is the snapshot instance itself,
                    // as the cast to object on the while line ensures.
                    QueryNetworkHintCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.QueryNetworkHintCompletedEvent, value2, QueryNetworkHintCompletedEvent2);
                }
                while ((object)QueryNetworkHintCompletedEvent != QueryNetworkHintCompletedEvent2);
            }
        }
        
        /// <summary>
        /// The AddVirtualNicCompleted accessors never read or write any field other than
        /// AddVirtualNicCompletedEvent.
        /// </summary>
        public event AddVirtualNicCompletedEventHandler AddVirtualNicCompleted {
            // Handlers appended here are invoked after those already present whenever the stored
            // delegate is invoked as a whole.
            add {
                AddVirtualNicCompletedEventHandler AddVirtualNicCompletedEvent = this.AddVirtualNicCompletedEvent;
                AddVirtualNicCompletedEventHandler AddVirtualNicCompletedEvent2;
                do {
                    AddVirtualNicCompletedEvent2 = AddVirtualNicCompletedEvent;
                    AddVirtualNicCompletedEventHandler value2 = (AddVirtualNicCompletedEventHandler)System.Delegate.Combine(AddVirtualNicCompletedEvent2, value);
                    // A typical success path costs one read, one Combine and one exchange;
                    // contention only adds passes.
                    AddVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddVirtualNicCompletedEvent, value2, AddVirtualNicCompletedEvent2);
                }
                while ((object)AddVirtualNicCompletedEvent != AddVirtualNicCompletedEvent2);
            }
            // After Remove, the stored list holds every remaining handler in its original relative
            // order.
            remove {
                AddVirtualNicCompletedEventHandler AddVirtualNicCompletedEvent = this.AddVirtualNicCompletedEvent;
                AddVirtualNicCompletedEventHandler AddVirtualNicCompletedEvent2;
                do {
                    AddVirtualNicCompletedEvent2 = AddVirtualNicCompletedEvent;
                    AddVirtualNicCompletedEventHandler value2 = (AddVirtualNicCompletedEventHandler)System.Delegate.Remove(AddVirtualNicCompletedEvent2, value);
                    // The returned value is compared as an object reference because that is the
                    // identity the exchange itself used.
                    AddVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddVirtualNicCompletedEvent, value2, AddVirtualNicCompletedEvent2);
                }
                while ((object)AddVirtualNicCompletedEvent != AddVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// RemoveVirtualNicCompleted keeps add and remove operations on its field linearizable:
        /// each takes effect at its successful exchange.
        /// </summary>
        public event RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompleted {
            // A subscribe and an unsubscribe of different handlers on different threads both take
            // effect, whichever of the two exchanges wins.
            add {
                RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedEvent = this.RemoveVirtualNicCompletedEvent;
                RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedEvent2;
                do {
                    RemoveVirtualNicCompletedEvent2 = RemoveVirtualNicCompletedEvent;
                    RemoveVirtualNicCompletedEventHandler value2 = (RemoveVirtualNicCompletedEventHandler)System.Delegate.Combine(RemoveVirtualNicCompletedEvent2, value);
                    // If the field was emptied after the snapshot, the failed exchange returns
                    // null, and the retry's Combine(null, value) gives value alone.
                    RemoveVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveVirtualNicCompletedEvent, value2, RemoveVirtualNicCompletedEvent2);
                }
                while ((object)RemoveVirtualNicCompletedEvent != RemoveVirtualNicCompletedEvent2);
            }
            // An unsubscribe that matches nothing still performs one exchange, writing back the
            // same reference.
            remove {
                RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedEvent = this.RemoveVirtualNicCompletedEvent;
                RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedEvent2;
                do {
                    RemoveVirtualNicCompletedEvent2 = RemoveVirtualNicCompletedEvent;
                    RemoveVirtualNicCompletedEventHandler value2 = (RemoveVirtualNicCompletedEventHandler)System.Delegate.Remove(RemoveVirtualNicCompletedEvent2, value);
                    // A changed field returns a new snapshot and the Remove is redone on it.
                    RemoveVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveVirtualNicCompletedEvent, value2, RemoveVirtualNicCompletedEvent2);
                }
                while ((object)RemoveVirtualNicCompletedEvent != RemoveVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// UpdateVirtualNicCompleted treats null as its empty state; both accessors handle it
        /// without a special case.
        /// </summary>
        public event UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompleted {
            // Combine throws ArgumentException when the two delegates are of different types. Here
            // both are UpdateVirtualNicCompletedEventHandler, so that cannot occur.
            add {
                UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedEvent = this.UpdateVirtualNicCompletedEvent;
                UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedEvent2;
                do {
                    UpdateVirtualNicCompletedEvent2 = UpdateVirtualNicCompletedEvent;
                    UpdateVirtualNicCompletedEventHandler value2 = (UpdateVirtualNicCompletedEventHandler)System.Delegate.Combine(UpdateVirtualNicCompletedEvent2, value);
                    // The snapshot passed as the comparand is the instance read before Combine,
                    // the one value2 was derived from.
                    UpdateVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateVirtualNicCompletedEvent, value2, UpdateVirtualNicCompletedEvent2);
                }
                while ((object)UpdateVirtualNicCompletedEvent != UpdateVirtualNicCompletedEvent2);
            }
            // With the field J+H+J, removing J takes the final J and leaves J+H.
            remove {
                UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedEvent = this.UpdateVirtualNicCompletedEvent;
                UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedEvent2;
                do {
                    UpdateVirtualNicCompletedEvent2 = UpdateVirtualNicCompletedEvent;
                    UpdateVirtualNicCompletedEventHandler value2 = (UpdateVirtualNicCompletedEventHandler)System.Delegate.Remove(UpdateVirtualNicCompletedEvent2, value);
                    // Only a swap against the unchanged snapshot commits the removal; anything
                    // else restarts the loop.
                    UpdateVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateVirtualNicCompletedEvent, value2, UpdateVirtualNicCompletedEvent2);
                }
                while ((object)UpdateVirtualNicCompletedEvent != UpdateVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// AddServiceConsoleVirtualNicCompleted subscribers are kept as one immutable delegate that
        /// each change replaces.
        /// </summary>
        public event AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompleted {
            // The first subscriber is stored directly. Later ones produce multicast delegates
            // whose invocation lists grow by one per add.
            add {
                AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedEvent = this.AddServiceConsoleVirtualNicCompletedEvent;
                AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedEvent2;
                do {
                    AddServiceConsoleVirtualNicCompletedEvent2 = AddServiceConsoleVirtualNicCompletedEvent;
                    AddServiceConsoleVirtualNicCompletedEventHandler value2 = (AddServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Combine(AddServiceConsoleVirtualNicCompletedEvent2, value);
                    // The single atomic exchange is the only point where the new list becomes
                    // visible to other threads.
                    AddServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddServiceConsoleVirtualNicCompletedEvent, value2, AddServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)AddServiceConsoleVirtualNicCompletedEvent != AddServiceConsoleVirtualNicCompletedEvent2);
            }
            // Unsubscribing the first of several handlers keeps the rest in order: from H+J+K,
            // removing H leaves J+K.
            remove {
                AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedEvent = this.AddServiceConsoleVirtualNicCompletedEvent;
                AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedEvent2;
                do {
                    AddServiceConsoleVirtualNicCompletedEvent2 = AddServiceConsoleVirtualNicCompletedEvent;
                    AddServiceConsoleVirtualNicCompletedEventHandler value2 = (AddServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Remove(AddServiceConsoleVirtualNicCompletedEvent2, value);
                    // When another thread wins, the value it stored comes back here and becomes
                    // the base for the next attempt.
                    AddServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddServiceConsoleVirtualNicCompletedEvent, value2, AddServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)AddServiceConsoleVirtualNicCompletedEvent != AddServiceConsoleVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// The RemoveServiceConsoleVirtualNicCompleted accessors can be called any number of times,
        /// in any order.
        /// </summary>
        public event RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompleted {
            // Adding a handler already present appends a second copy rather than moving the first.
            add {
                RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedEvent = this.RemoveServiceConsoleVirtualNicCompletedEvent;
                RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedEvent2;
                do {
                    RemoveServiceConsoleVirtualNicCompletedEvent2 = RemoveServiceConsoleVirtualNicCompletedEvent;
                    RemoveServiceConsoleVirtualNicCompletedEventHandler value2 = (RemoveServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Combine(RemoveServiceConsoleVirtualNicCompletedEvent2, value);
                    // value2 is published only if it was built from the list the field still
                    // holds.
                    RemoveServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveServiceConsoleVirtualNicCompletedEvent, value2, RemoveServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)RemoveServiceConsoleVirtualNicCompletedEvent != RemoveServiceConsoleVirtualNicCompletedEvent2);
            }
            // Removing the only handler returns the field to null, the same state as before any
            // subscription.
            remove {
                RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedEvent = this.RemoveServiceConsoleVirtualNicCompletedEvent;
                RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedEvent2;
                do {
                    RemoveServiceConsoleVirtualNicCompletedEvent2 = RemoveServiceConsoleVirtualNicCompletedEvent;
                    RemoveServiceConsoleVirtualNicCompletedEventHandler value2 = (RemoveServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Remove(RemoveServiceConsoleVirtualNicCompletedEvent2, value);
                    // Retries recompute Remove from the fresh value, so concurrent additions made
                    // meanwhile are kept.
                    RemoveServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveServiceConsoleVirtualNicCompletedEvent, value2, RemoveServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)RemoveServiceConsoleVirtualNicCompletedEvent != RemoveServiceConsoleVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// UpdateServiceConsoleVirtualNicCompleted uses no lock, so a handler can subscribe or
        /// unsubscribe this event from any thread without a deadlock.
        /// </summary>
        public event UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompleted {
            // A retry starts from the newest list, so adds that race with this one are kept along
            // with value.
            add {
                UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedEvent = this.UpdateServiceConsoleVirtualNicCompletedEvent;
                UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedEvent2;
                do {
                    UpdateServiceConsoleVirtualNicCompletedEvent2 = UpdateServiceConsoleVirtualNicCompletedEvent;
                    UpdateServiceConsoleVirtualNicCompletedEventHandler value2 = (UpdateServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Combine(UpdateServiceConsoleVirtualNicCompletedEvent2, value);
                    // The exchange compares references only; it never inspects the handlers inside
                    // either delegate.
                    UpdateServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateServiceConsoleVirtualNicCompletedEvent, value2, UpdateServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)UpdateServiceConsoleVirtualNicCompletedEvent != UpdateServiceConsoleVirtualNicCompletedEvent2);
            }
            // The removal is judged against whatever list is current when the exchange finally
            // succeeds, not the list seen at the start.
            remove {
                UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedEvent = this.UpdateServiceConsoleVirtualNicCompletedEvent;
                UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedEvent2;
                do {
                    UpdateServiceConsoleVirtualNicCompletedEvent2 = UpdateServiceConsoleVirtualNicCompletedEvent;
                    UpdateServiceConsoleVirtualNicCompletedEventHandler value2 = (UpdateServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Remove(UpdateServiceConsoleVirtualNicCompletedEvent2, value);
                    // If the field holds a different instance now, the failed exchange hands it
                    // back as the next snapshot.
                    UpdateServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateServiceConsoleVirtualNicCompletedEvent, value2, UpdateServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)UpdateServiceConsoleVirtualNicCompletedEvent != UpdateServiceConsoleVirtualNicCompletedEvent2);
            }
        }
        
        /// <summary>
        /// RestartServiceConsoleVirtualNicCompleted follows the same loop. Its field is the last of
        /// the twenty-six handled this way.
        /// </summary>
        public event RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompleted {
            // Adding to an empty list stores value directly. Adding to a non-empty list stores a
            // multicast delegate with value last.
            add {
                RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedEvent = this.RestartServiceConsoleVirtualNicCompletedEvent;
                RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedEvent2;
                do {
                    RestartServiceConsoleVirtualNicCompletedEvent2 = RestartServiceConsoleVirtualNicCompletedEvent;
                    RestartServiceConsoleVirtualNicCompletedEventHandler value2 = (RestartServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Combine(RestartServiceConsoleVirtualNicCompletedEvent2, value);
                    // Success leaves value2 in the field, and the returned snapshot ends the loop
                    // after this pass.
                    RestartServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RestartServiceConsoleVirtualNicCompletedEvent, value2, RestartServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)RestartServiceConsoleVirtualNicCompletedEvent != RestartServiceConsoleVirtualNicCompletedEvent2);
            }
            // Unsubscribing value from a list that lacks it stores the same list back and returns
            // at once.
            remove {
                RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedEvent = this.RestartServiceConsoleVirtualNicCompletedEvent;
                RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedEvent2;
                do {
                    RestartServiceConsoleVirtualNicCompletedEvent2 = RestartServiceConsoleVirtualNicCompletedEvent;
                    RestartServiceConsoleVirtualNicCompletedEventHandler value2 = (RestartServiceConsoleVirtualNicCompletedEventHandler)System.Delegate.Remove(RestartServiceConsoleVirtualNicCompletedEvent2, value);
                    // A null result is stored when value was the last remaining handler, emptying
                    // the event.
                    RestartServiceConsoleVirtualNicCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.RestartServiceConsoleVirtualNicCompletedEvent, value2, RestartServiceConsoleVirtualNicCompletedEvent2);
                }
                while ((object)RestartServiceConsoleVirtualNicCompletedEvent != RestartServiceConsoleVirtualNicCompletedEvent2);
            }
        }
    }
}
