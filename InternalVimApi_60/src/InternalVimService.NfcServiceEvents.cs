/*
 * Keeps the subscriber lists for twenty-seven completion events on a SOAP HTTP client, with one
 * private delegate field per event. Each event has its own add and remove accessor, and each
 * accessor updates its field without a lock. An accessor reads its field, builds a new delegate
 * with Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange. If
 * another thread changed the field in the meantime, it tries again. Each accessor touches only its
 * own field, so the events share no state and can be subscribed in any order.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each of these fields holds the whole invocation list for the matching public event, and
        /// null means no subscribers. The accessors below do not edit a list in place; they replace
        /// the field with a newly built delegate.
        /// </summary>
        private ActivateRemoteHardEnforcementCompletedEventHandler activateRemoteHardEnforcementCompleted;
        private ReloadCompletedEventHandler reloadCompleted;
        private Rename_TaskCompletedEventHandler rename_TaskCompleted;
        private Destroy_TaskCompletedEventHandler destroy_TaskCompleted;
        private AddTagCompletedEventHandler addTagCompleted;
        private RemoveTagCompletedEventHandler removeTagCompleted;
        private DestroyNetworkCompletedEventHandler destroyNetworkCompleted;
        private FetchRelocatedMACAddressCompletedEventHandler fetchRelocatedMACAddressCompleted;
        private CheckIfMACAddressInUseCompletedEventHandler checkIfMACAddressInUseCompleted;
        private ReclaimMACCompletedEventHandler reclaimMACCompleted;
        private NfcRandomAccessOpenDiskCompletedEventHandler nfcRandomAccessOpenDiskCompleted;
        private NfcRandomAccessOpenReadonlyCompletedEventHandler nfcRandomAccessOpenReadonlyCompleted;
        private NfcGetVmFilesCompletedEventHandler nfcGetVmFilesCompleted;
        private NfcPutVmFilesCompletedEventHandler nfcPutVmFilesCompleted;
        private NfcFileManagementCompletedEventHandler nfcFileManagementCompleted;
        private NfcSystemManagementCompletedEventHandler nfcSystemManagementCompleted;
        private LookupVmOverheadMemoryCompletedEventHandler lookupVmOverheadMemoryCompleted;
        private DownloadScriptCompletedEventHandler downloadScriptCompleted;
        private DownloadHostConfigCompletedEventHandler downloadHostConfigCompleted;
        private DownloadVMXConfigCompletedEventHandler downloadVMXConfigCompleted;
        private AnnotateOstCompletedEventHandler annotateOstCompleted;
        private ValidateInstantiationOstCompletedEventHandler validateInstantiationOstCompleted;
        private RegisterEntitiesCompletedEventHandler registerEntitiesCompleted;
        private UnregisterEntitiesCompletedEventHandler unregisterEntitiesCompleted;
        private CloneEntitiesCompletedEventHandler cloneEntitiesCompleted;
        private PopulateEntityOstCompletedEventHandler populateEntityOstCompleted;
        private RetrievePublicOvfEnvironmentSectionsCompletedEventHandler retrievePublicOvfEnvironmentSectionsCompleted;
        /// <summary>
        /// Subscriptions go through explicit add and remove accessors, so each change to
        /// activateRemoteHardEnforcementCompleted is published by a single atomic swap. The same
        /// pattern repeats for every event below; only the field and the handler type change.
        /// </summary>
        public event ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted {
            add {
                // Takes the first snapshot of the field. On later passes the loop does not reread
                // the field; it takes its snapshot from the value CompareExchange returned.
                ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted3 = this.activateRemoteHardEnforcementCompleted;
                // ActivateRemoteHardEnforcementCompleted2 is the value the exchange compares
                // against. It is reassigned at the top of each pass, so a retry works from the
                // value that defeated the previous attempt.
                ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted2;
                do {
                    ActivateRemoteHardEnforcementCompleted2 = ActivateRemoteHardEnforcementCompleted3;
                    // Delegate.Combine returns a new delegate whose list is the snapshot's list
                    // followed by value. When the field is null, the result is value itself, and
                    // when value is null, the snapshot comes back unchanged. The snapshot object
                    // is not altered, so anyone already holding it keeps the list it had.
                    ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted4 = ((ActivateRemoteHardEnforcementCompletedEventHandler)(System.Delegate.Combine(ActivateRemoteHardEnforcementCompleted2, value)));
                    // CompareExchange writes the new list only if the field still refers to the
                    // snapshot, and it returns whatever it found there. For example, two threads
                    // both read handler A; the first stores A+B, the second finds A+B instead of
                    // A, so its write is skipped and its loop runs again from A+B, ending with
                    // A+B+C.
                    ActivateRemoteHardEnforcementCompleted3 = System.Threading.Interlocked.CompareExchange<ActivateRemoteHardEnforcementCompletedEventHandler>(ref this.activateRemoteHardEnforcementCompleted, ActivateRemoteHardEnforcementCompleted4, ActivateRemoteHardEnforcementCompleted2);
                } while ((ActivateRemoteHardEnforcementCompleted3 != ActivateRemoteHardEnforcementCompleted2));
            }
            // Mirrors the add accessor, with Delegate.Remove in place of Combine, so removals race
            // with adds and with other removals on the same terms.
            remove {
                ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted3 = this.activateRemoteHardEnforcementCompleted;
                ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted2;
                do {
                    ActivateRemoteHardEnforcementCompleted2 = ActivateRemoteHardEnforcementCompleted3;
                    // Delegate.Remove drops the last occurrence of value's list from the snapshot.
                    // If value is not present, the snapshot is returned as is. Removing the only
                    // handler yields null, which returns the field to its empty state.
                    ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompleted4 = ((ActivateRemoteHardEnforcementCompletedEventHandler)(System.Delegate.Remove(ActivateRemoteHardEnforcementCompleted2, value)));
                    // If another thread swapped the field after the snapshot, nothing is written
                    // here. The returned value becomes the next snapshot, and the removal is
                    // recomputed against it, so a handler added concurrently is not lost.
                    ActivateRemoteHardEnforcementCompleted3 = System.Threading.Interlocked.CompareExchange<ActivateRemoteHardEnforcementCompletedEventHandler>(ref this.activateRemoteHardEnforcementCompleted, ActivateRemoteHardEnforcementCompleted4, ActivateRemoteHardEnforcementCompleted2);
                } while ((ActivateRemoteHardEnforcementCompleted3 != ActivateRemoteHardEnforcementCompleted2));
            }
        }
        /// <summary>
        /// The stored list keeps handlers in subscription order, because Combine appends each new
        /// handler after the ones already present.
        /// </summary>
        public event ReloadCompletedEventHandler ReloadCompleted {
            add {
                // Reading the field once before the loop is enough. A stale read costs at most one
                // failed exchange, after which the fresh value arrives through CompareExchange's
                // return.
                ReloadCompletedEventHandler ReloadCompleted3 = this.reloadCompleted;
                ReloadCompletedEventHandler ReloadCompleted2;
                do {
                    ReloadCompleted2 = ReloadCompleted3;
                    // Adding the same handler twice stores it twice. For example, A then A gives
                    // A+A, and one later removal leaves A.
                    ReloadCompletedEventHandler ReloadCompleted4 = ((ReloadCompletedEventHandler)(System.Delegate.Combine(ReloadCompleted2, value)));
                    ReloadCompleted3 = System.Threading.Interlocked.CompareExchange<ReloadCompletedEventHandler>(ref this.reloadCompleted, ReloadCompleted4, ReloadCompleted2);
                } while ((ReloadCompleted3 != ReloadCompleted2));
            }
            remove {
                // The removal loop starts from its own snapshot. An add running at the same time
                // does not block it; whichever exchange lands second simply retries.
                ReloadCompletedEventHandler ReloadCompleted3 = this.reloadCompleted;
                ReloadCompletedEventHandler ReloadCompleted2;
                do {
                    ReloadCompleted2 = ReloadCompleted3;
                    // If the handler was never added, Remove hands back the snapshot itself. The
                    // exchange then writes the same reference back, and the loop ends after one
                    // pass with the field unchanged.
                    ReloadCompletedEventHandler ReloadCompleted4 = ((ReloadCompletedEventHandler)(System.Delegate.Remove(ReloadCompleted2, value)));
                    ReloadCompleted3 = System.Threading.Interlocked.CompareExchange<ReloadCompletedEventHandler>(ref this.reloadCompleted, ReloadCompleted4, ReloadCompleted2);
                } while ((ReloadCompleted3 != ReloadCompleted2));
            }
        }
        /// <summary>
        /// Because the event declares its own accessors, code outside the class can only use += and
        /// -= on it. Every outside change to rename_TaskCompleted therefore goes through these
        /// loops.
        /// </summary>
        public event Rename_TaskCompletedEventHandler Rename_TaskCompleted {
            add {
                Rename_TaskCompletedEventHandler Rename_TaskCompleted3 = this.rename_TaskCompleted;
                Rename_TaskCompletedEventHandler Rename_TaskCompleted2;
                do {
                    Rename_TaskCompleted2 = Rename_TaskCompleted3;
                    // Delegate.Combine is typed to return System.Delegate, so the cast restores
                    // Rename_TaskCompletedEventHandler for the exchange. Both operands already
                    // have that type, so the combined result does too.
                    Rename_TaskCompletedEventHandler Rename_TaskCompleted4 = ((Rename_TaskCompletedEventHandler)(System.Delegate.Combine(Rename_TaskCompleted2, value)));
                    Rename_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<Rename_TaskCompletedEventHandler>(ref this.rename_TaskCompleted, Rename_TaskCompleted4, Rename_TaskCompleted2);
                } while ((Rename_TaskCompleted3 != Rename_TaskCompleted2));
            }
            remove {
                Rename_TaskCompletedEventHandler Rename_TaskCompleted3 = this.rename_TaskCompleted;
                Rename_TaskCompletedEventHandler Rename_TaskCompleted2;
                do {
                    Rename_TaskCompleted2 = Rename_TaskCompleted3;
                    // Example of two removals racing. The field holds A+B; one thread removes A
                    // while another removes B, and both snapshot A+B. The first stores B. The
                    // second's exchange finds B, not A+B, so it retries with Remove(B, B), which
                    // is null, and the field ends empty.
                    Rename_TaskCompletedEventHandler Rename_TaskCompleted4 = ((Rename_TaskCompletedEventHandler)(System.Delegate.Remove(Rename_TaskCompleted2, value)));
                    // The field is passed by ref so the exchange compares and replaces the field
                    // itself. Passing a local copy would let each thread succeed against its own
                    // copy and drop the others' changes.
                    Rename_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<Rename_TaskCompletedEventHandler>(ref this.rename_TaskCompleted, Rename_TaskCompleted4, Rename_TaskCompleted2);
                } while ((Rename_TaskCompleted3 != Rename_TaskCompleted2));
            }
        }
        /// <summary>
        /// Same scheme for destroy_TaskCompleted; nothing here depends on the state of any other
        /// event field.
        /// </summary>
        public event Destroy_TaskCompletedEventHandler Destroy_TaskCompleted {
            add {
                Destroy_TaskCompletedEventHandler Destroy_TaskCompleted3 = this.destroy_TaskCompleted;
                Destroy_TaskCompletedEventHandler Destroy_TaskCompleted2;
                do {
                    Destroy_TaskCompleted2 = Destroy_TaskCompleted3;
                    // Rename-free locals such as Destroy_TaskCompleted4 exist per call. Concurrent
                    // subscribers share only the field, and each builds its candidate list
                    // privately before trying to publish it.
                    Destroy_TaskCompletedEventHandler Destroy_TaskCompleted4 = ((Destroy_TaskCompletedEventHandler)(System.Delegate.Combine(Destroy_TaskCompleted2, value)));
                    Destroy_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<Destroy_TaskCompletedEventHandler>(ref this.destroy_TaskCompleted, Destroy_TaskCompleted4, Destroy_TaskCompleted2);
                } while ((Destroy_TaskCompleted3 != Destroy_TaskCompleted2));
            }
            remove {
                Destroy_TaskCompletedEventHandler Destroy_TaskCompleted3 = this.destroy_TaskCompleted;
                Destroy_TaskCompletedEventHandler Destroy_TaskCompleted2;
                do {
                    Destroy_TaskCompleted2 = Destroy_TaskCompleted3;
                    // Example of an add and a removal racing. The field holds A; one thread adds B
                    // while another removes A. If the add lands first with A+B, the removal's
                    // exchange finds A+B instead of A. It then retries with Remove(A+B, A) = B, so
                    // B survives.
                    Destroy_TaskCompletedEventHandler Destroy_TaskCompleted4 = ((Destroy_TaskCompletedEventHandler)(System.Delegate.Remove(Destroy_TaskCompleted2, value)));
                    Destroy_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<Destroy_TaskCompletedEventHandler>(ref this.destroy_TaskCompleted, Destroy_TaskCompleted4, Destroy_TaskCompleted2);
                } while ((Destroy_TaskCompleted3 != Destroy_TaskCompleted2));
            }
        }
        public event AddTagCompletedEventHandler AddTagCompleted {
            add {
                AddTagCompletedEventHandler AddTagCompleted3 = this.addTagCompleted;
                AddTagCompletedEventHandler AddTagCompleted2;
                do {
                    AddTagCompleted2 = AddTagCompleted3;
                    // When value is itself a combined delegate such as X+Y, Combine appends both
                    // of its entries. For example, A plus X+Y gives A+X+Y.
                    AddTagCompletedEventHandler AddTagCompleted4 = ((AddTagCompletedEventHandler)(System.Delegate.Combine(AddTagCompleted2, value)));
                    // The generic CompareExchange works on any reference type, so the delegate
                    // field is swapped directly without casting through object.
                    AddTagCompleted3 = System.Threading.Interlocked.CompareExchange<AddTagCompletedEventHandler>(ref this.addTagCompleted, AddTagCompleted4, AddTagCompleted2);
                } while ((AddTagCompleted3 != AddTagCompleted2));
            }
            remove {
                AddTagCompletedEventHandler AddTagCompleted3 = this.addTagCompleted;
                AddTagCompletedEventHandler AddTagCompleted2;
                do {
                    AddTagCompleted2 = AddTagCompleted3;
                    // Remove looks for value's whole list as one contiguous run. Removing X+Y from
                    // A+X+Y leaves A, but removing A+Y from A+X+Y finds no such run and leaves the
                    // list as it was.
                    AddTagCompletedEventHandler AddTagCompleted4 = ((AddTagCompletedEventHandler)(System.Delegate.Remove(AddTagCompleted2, value)));
                    AddTagCompleted3 = System.Threading.Interlocked.CompareExchange<AddTagCompletedEventHandler>(ref this.addTagCompleted, AddTagCompleted4, AddTagCompleted2);
                } while ((AddTagCompleted3 != AddTagCompleted2));
            }
        }
        public event RemoveTagCompletedEventHandler RemoveTagCompleted {
            add {
                RemoveTagCompletedEventHandler RemoveTagCompleted3 = this.removeTagCompleted;
                RemoveTagCompletedEventHandler RemoveTagCompleted2;
                do {
                    RemoveTagCompleted2 = RemoveTagCompleted3;
                    // Adding null combines to the snapshot itself, so the exchange stores the same
                    // reference and the subscriber list does not change.
                    RemoveTagCompletedEventHandler RemoveTagCompleted4 = ((RemoveTagCompletedEventHandler)(System.Delegate.Combine(RemoveTagCompleted2, value)));
                    RemoveTagCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveTagCompletedEventHandler>(ref this.removeTagCompleted, RemoveTagCompleted4, RemoveTagCompleted2);
                } while ((RemoveTagCompleted3 != RemoveTagCompleted2));
            }
            remove {
                RemoveTagCompletedEventHandler RemoveTagCompleted3 = this.removeTagCompleted;
                RemoveTagCompletedEventHandler RemoveTagCompleted2;
                do {
                    RemoveTagCompleted2 = RemoveTagCompleted3;
                    // Removing from an empty field works without error: Remove(null, value) gives
                    // null, and swapping null for null succeeds on the first pass.
                    RemoveTagCompletedEventHandler RemoveTagCompleted4 = ((RemoveTagCompletedEventHandler)(System.Delegate.Remove(RemoveTagCompleted2, value)));
                    RemoveTagCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveTagCompletedEventHandler>(ref this.removeTagCompleted, RemoveTagCompleted4, RemoveTagCompleted2);
                } while ((RemoveTagCompleted3 != RemoveTagCompleted2));
            }
        }
        public event DestroyNetworkCompletedEventHandler DestroyNetworkCompleted {
            add {
                DestroyNetworkCompletedEventHandler DestroyNetworkCompleted3 = this.destroyNetworkCompleted;
                DestroyNetworkCompletedEventHandler DestroyNetworkCompleted2;
                do {
                    DestroyNetworkCompleted2 = DestroyNetworkCompleted3;
                    // Each add builds a new invocation list that holds every existing entry plus
                    // the new one. The cost of subscribing therefore grows with the number of
                    // handlers already attached.
                    DestroyNetworkCompletedEventHandler DestroyNetworkCompleted4 = ((DestroyNetworkCompletedEventHandler)(System.Delegate.Combine(DestroyNetworkCompleted2, value)));
                    DestroyNetworkCompleted3 = System.Threading.Interlocked.CompareExchange<DestroyNetworkCompletedEventHandler>(ref this.destroyNetworkCompleted, DestroyNetworkCompleted4, DestroyNetworkCompleted2);
                } while ((DestroyNetworkCompleted3 != DestroyNetworkCompleted2));
            }
            remove {
                DestroyNetworkCompletedEventHandler DestroyNetworkCompleted3 = this.destroyNetworkCompleted;
                DestroyNetworkCompletedEventHandler DestroyNetworkCompleted2;
                do {
                    DestroyNetworkCompleted2 = DestroyNetworkCompleted3;
                    // Only the last matching entry goes. For example, A+B+A minus A leaves A+B,
                    // not B, so a handler subscribed twice must be removed twice.
                    DestroyNetworkCompletedEventHandler DestroyNetworkCompleted4 = ((DestroyNetworkCompletedEventHandler)(System.Delegate.Remove(DestroyNetworkCompleted2, value)));
                    DestroyNetworkCompleted3 = System.Threading.Interlocked.CompareExchange<DestroyNetworkCompletedEventHandler>(ref this.destroyNetworkCompleted, DestroyNetworkCompleted4, DestroyNetworkCompleted2);
                } while ((DestroyNetworkCompleted3 != DestroyNetworkCompleted2));
            }
        }
        /// <summary>
        /// The loops take no lock, so a subscribing thread never waits on another. Under heavy
        /// contention it may make several passes, one for each time another thread changed the
        /// field first.
        /// </summary>
        public event FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted {
            add {
                FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted3 = this.fetchRelocatedMACAddressCompleted;
                FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted2;
                do {
                    FetchRelocatedMACAddressCompleted2 = FetchRelocatedMACAddressCompleted3;
                    FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted4 = ((FetchRelocatedMACAddressCompletedEventHandler)(System.Delegate.Combine(FetchRelocatedMACAddressCompleted2, value)));
                    // The snapshot is set before Combine runs, and the same snapshot is used as
                    // the comparand. Building the new list from one read of the field while
                    // comparing against another could publish a list derived from state that was
                    // already replaced.
                    FetchRelocatedMACAddressCompleted3 = System.Threading.Interlocked.CompareExchange<FetchRelocatedMACAddressCompletedEventHandler>(ref this.fetchRelocatedMACAddressCompleted, FetchRelocatedMACAddressCompleted4, FetchRelocatedMACAddressCompleted2);
                } while ((FetchRelocatedMACAddressCompleted3 != FetchRelocatedMACAddressCompleted2));
            }
            remove {
                // Removal of fetchRelocatedMACAddressCompleted subscribers follows the same read,
                // rebuild and compare cycle as the add above.
                FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted3 = this.fetchRelocatedMACAddressCompleted;
                FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted2;
                do {
                    FetchRelocatedMACAddressCompleted2 = FetchRelocatedMACAddressCompleted3;
                    // Remove matches entries by equal target and method. A handler must therefore
                    // be removed with a delegate equal to the one added, for example the same
                    // instance method on the same object.
                    FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompleted4 = ((FetchRelocatedMACAddressCompletedEventHandler)(System.Delegate.Remove(FetchRelocatedMACAddressCompleted2, value)));
                    FetchRelocatedMACAddressCompleted3 = System.Threading.Interlocked.CompareExchange<FetchRelocatedMACAddressCompletedEventHandler>(ref this.fetchRelocatedMACAddressCompleted, FetchRelocatedMACAddressCompleted4, FetchRelocatedMACAddressCompleted2);
                } while ((FetchRelocatedMACAddressCompleted3 != FetchRelocatedMACAddressCompleted2));
            }
        }
        public event CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted {
            add {
                CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted3 = this.checkIfMACAddressInUseCompleted;
                CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted2;
                do {
                    CheckIfMACAddressInUseCompleted2 = CheckIfMACAddressInUseCompleted3;
                    // Adds and removes are symmetric. Three adds of A give A+A+A, and three
                    // removes of A take the field back to null.
                    CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted4 = ((CheckIfMACAddressInUseCompletedEventHandler)(System.Delegate.Combine(CheckIfMACAddressInUseCompleted2, value)));
                    CheckIfMACAddressInUseCompleted3 = System.Threading.Interlocked.CompareExchange<CheckIfMACAddressInUseCompletedEventHandler>(ref this.checkIfMACAddressInUseCompleted, CheckIfMACAddressInUseCompleted4, CheckIfMACAddressInUseCompleted2);
                } while ((CheckIfMACAddressInUseCompleted3 != CheckIfMACAddressInUseCompleted2));
            }
            remove {
                CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted3 = this.checkIfMACAddressInUseCompleted;
                CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted2;
                do {
                    CheckIfMACAddressInUseCompleted2 = CheckIfMACAddressInUseCompleted3;
                    CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompleted4 = ((CheckIfMACAddressInUseCompletedEventHandler)(System.Delegate.Remove(CheckIfMACAddressInUseCompleted2, value)));
                    // CheckIfMACAddressInUseCompleted3 holds what the field contained when the
                    // exchange ran. The loop condition compares it with
                    // CheckIfMACAddressInUseCompleted2 and runs again when they differ.
                    CheckIfMACAddressInUseCompleted3 = System.Threading.Interlocked.CompareExchange<CheckIfMACAddressInUseCompletedEventHandler>(ref this.checkIfMACAddressInUseCompleted, CheckIfMACAddressInUseCompleted4, CheckIfMACAddressInUseCompleted2);
                } while ((CheckIfMACAddressInUseCompleted3 != CheckIfMACAddressInUseCompleted2));
            }
        }
        public event ReclaimMACCompletedEventHandler ReclaimMACCompleted {
            add {
                ReclaimMACCompletedEventHandler ReclaimMACCompleted3 = this.reclaimMACCompleted;
                ReclaimMACCompletedEventHandler ReclaimMACCompleted2;
                do {
                    ReclaimMACCompleted2 = ReclaimMACCompleted3;
                    // Combine(null, null) is null, so adding a null handler to an empty field
                    // leaves reclaimMACCompleted null.
                    ReclaimMACCompletedEventHandler ReclaimMACCompleted4 = ((ReclaimMACCompletedEventHandler)(System.Delegate.Combine(ReclaimMACCompleted2, value)));
                    ReclaimMACCompleted3 = System.Threading.Interlocked.CompareExchange<ReclaimMACCompletedEventHandler>(ref this.reclaimMACCompleted, ReclaimMACCompleted4, ReclaimMACCompleted2);
                } while ((ReclaimMACCompleted3 != ReclaimMACCompleted2));
            }
            remove {
                ReclaimMACCompletedEventHandler ReclaimMACCompleted3 = this.reclaimMACCompleted;
                ReclaimMACCompletedEventHandler ReclaimMACCompleted2;
                do {
                    ReclaimMACCompleted2 = ReclaimMACCompleted3;
                    // Once the last handler of reclaimMACCompleted is removed, the result is null
                    // rather than an empty delegate, matching the field's initial state.
                    ReclaimMACCompletedEventHandler ReclaimMACCompleted4 = ((ReclaimMACCompletedEventHandler)(System.Delegate.Remove(ReclaimMACCompleted2, value)));
                    ReclaimMACCompleted3 = System.Threading.Interlocked.CompareExchange<ReclaimMACCompletedEventHandler>(ref this.reclaimMACCompleted, ReclaimMACCompleted4, ReclaimMACCompleted2);
                } while ((ReclaimMACCompleted3 != ReclaimMACCompleted2));
            }
        }
        public event NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted {
            add {
                NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted3 = this.nfcRandomAccessOpenDiskCompleted;
                NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted2;
                do {
                    NfcRandomAccessOpenDiskCompleted2 = NfcRandomAccessOpenDiskCompleted3;
                    // For example, with A+B stored, adding C builds a new three-entry delegate
                    // A+B+C and swaps it in. The A+B object is left intact for any code that read
                    // it earlier.
                    NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted4 = ((NfcRandomAccessOpenDiskCompletedEventHandler)(System.Delegate.Combine(NfcRandomAccessOpenDiskCompleted2, value)));
                    NfcRandomAccessOpenDiskCompleted3 = System.Threading.Interlocked.CompareExchange<NfcRandomAccessOpenDiskCompletedEventHandler>(ref this.nfcRandomAccessOpenDiskCompleted, NfcRandomAccessOpenDiskCompleted4, NfcRandomAccessOpenDiskCompleted2);
                } while ((NfcRandomAccessOpenDiskCompleted3 != NfcRandomAccessOpenDiskCompleted2));
            }
            remove {
                NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted3 = this.nfcRandomAccessOpenDiskCompleted;
                NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted2;
                do {
                    NfcRandomAccessOpenDiskCompleted2 = NfcRandomAccessOpenDiskCompleted3;
                    // Removing an entry from the middle closes the gap. For example, A+B+C minus B
                    // gives A+C, and the order of the rest is kept.
                    NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompleted4 = ((NfcRandomAccessOpenDiskCompletedEventHandler)(System.Delegate.Remove(NfcRandomAccessOpenDiskCompleted2, value)));
                    NfcRandomAccessOpenDiskCompleted3 = System.Threading.Interlocked.CompareExchange<NfcRandomAccessOpenDiskCompletedEventHandler>(ref this.nfcRandomAccessOpenDiskCompleted, NfcRandomAccessOpenDiskCompleted4, NfcRandomAccessOpenDiskCompleted2);
                } while ((NfcRandomAccessOpenDiskCompleted3 != NfcRandomAccessOpenDiskCompleted2));
            }
        }
        public event NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted {
            add {
                NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted3 = this.nfcRandomAccessOpenReadonlyCompleted;
                NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted2;
                do {
                    NfcRandomAccessOpenReadonlyCompleted2 = NfcRandomAccessOpenReadonlyCompleted3;
                    // A failed exchange costs one extra pass. For example, if two other threads
                    // each change the field once during this add, the loop runs at most three
                    // times before succeeding or seeing yet another change.
                    NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted4 = ((NfcRandomAccessOpenReadonlyCompletedEventHandler)(System.Delegate.Combine(NfcRandomAccessOpenReadonlyCompleted2, value)));
                    NfcRandomAccessOpenReadonlyCompleted3 = System.Threading.Interlocked.CompareExchange<NfcRandomAccessOpenReadonlyCompletedEventHandler>(ref this.nfcRandomAccessOpenReadonlyCompleted, NfcRandomAccessOpenReadonlyCompleted4, NfcRandomAccessOpenReadonlyCompleted2);
                } while ((NfcRandomAccessOpenReadonlyCompleted3 != NfcRandomAccessOpenReadonlyCompleted2));
            }
            remove {
                NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted3 = this.nfcRandomAccessOpenReadonlyCompleted;
                NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted2;
                do {
                    NfcRandomAccessOpenReadonlyCompleted2 = NfcRandomAccessOpenReadonlyCompleted3;
                    // A null value makes Remove return the snapshot, so the field of
                    // nfcRandomAccessOpenReadonlyCompleted is written back unchanged.
                    NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompleted4 = ((NfcRandomAccessOpenReadonlyCompletedEventHandler)(System.Delegate.Remove(NfcRandomAccessOpenReadonlyCompleted2, value)));
                    NfcRandomAccessOpenReadonlyCompleted3 = System.Threading.Interlocked.CompareExchange<NfcRandomAccessOpenReadonlyCompletedEventHandler>(ref this.nfcRandomAccessOpenReadonlyCompleted, NfcRandomAccessOpenReadonlyCompleted4, NfcRandomAccessOpenReadonlyCompleted2);
                } while ((NfcRandomAccessOpenReadonlyCompleted3 != NfcRandomAccessOpenReadonlyCompleted2));
            }
        }
        public event NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted {
            add {
                NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted3 = this.nfcGetVmFilesCompleted;
                NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted2;
                do {
                    NfcGetVmFilesCompleted2 = NfcGetVmFilesCompleted3;
                    // Each pass re-applies Combine to the latest snapshot, so
                    // nfcGetVmFilesCompleted ends up holding the new handler after every handler
                    // that won the race before it.
                    NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted4 = ((NfcGetVmFilesCompletedEventHandler)(System.Delegate.Combine(NfcGetVmFilesCompleted2, value)));
                    NfcGetVmFilesCompleted3 = System.Threading.Interlocked.CompareExchange<NfcGetVmFilesCompletedEventHandler>(ref this.nfcGetVmFilesCompleted, NfcGetVmFilesCompleted4, NfcGetVmFilesCompleted2);
                } while ((NfcGetVmFilesCompleted3 != NfcGetVmFilesCompleted2));
            }
            remove {
                NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted3 = this.nfcGetVmFilesCompleted;
                NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted2;
                do {
                    NfcGetVmFilesCompleted2 = NfcGetVmFilesCompleted3;
                    // A removal that loses the race is recomputed on the next pass. If the handler
                    // was removed by another thread in the meantime, that pass finds nothing to
                    // remove and stores the list unchanged.
                    NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompleted4 = ((NfcGetVmFilesCompletedEventHandler)(System.Delegate.Remove(NfcGetVmFilesCompleted2, value)));
                    NfcGetVmFilesCompleted3 = System.Threading.Interlocked.CompareExchange<NfcGetVmFilesCompletedEventHandler>(ref this.nfcGetVmFilesCompleted, NfcGetVmFilesCompleted4, NfcGetVmFilesCompleted2);
                } while ((NfcGetVmFilesCompleted3 != NfcGetVmFilesCompleted2));
            }
        }
        public event NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted {
            add {
                NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted3 = this.nfcPutVmFilesCompleted;
                NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted2;
                do {
                    NfcPutVmFilesCompleted2 = NfcPutVmFilesCompleted3;
                    // Subscribing the same handler from two threads at once gives two entries, not
                    // one, because each thread appends to whatever list it finally succeeds
                    // against.
                    NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted4 = ((NfcPutVmFilesCompletedEventHandler)(System.Delegate.Combine(NfcPutVmFilesCompleted2, value)));
                    NfcPutVmFilesCompleted3 = System.Threading.Interlocked.CompareExchange<NfcPutVmFilesCompletedEventHandler>(ref this.nfcPutVmFilesCompleted, NfcPutVmFilesCompleted4, NfcPutVmFilesCompleted2);
                } while ((NfcPutVmFilesCompleted3 != NfcPutVmFilesCompleted2));
            }
            remove {
                NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted3 = this.nfcPutVmFilesCompleted;
                NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted2;
                do {
                    NfcPutVmFilesCompleted2 = NfcPutVmFilesCompleted3;
                    // Removing a handler from nfcPutVmFilesCompleted while another thread adds it
                    // again can leave one copy or none, depending on which exchange lands first.
                    NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompleted4 = ((NfcPutVmFilesCompletedEventHandler)(System.Delegate.Remove(NfcPutVmFilesCompleted2, value)));
                    NfcPutVmFilesCompleted3 = System.Threading.Interlocked.CompareExchange<NfcPutVmFilesCompletedEventHandler>(ref this.nfcPutVmFilesCompleted, NfcPutVmFilesCompleted4, NfcPutVmFilesCompleted2);
                } while ((NfcPutVmFilesCompleted3 != NfcPutVmFilesCompleted2));
            }
        }
        public event NfcFileManagementCompletedEventHandler NfcFileManagementCompleted {
            add {
                NfcFileManagementCompletedEventHandler NfcFileManagementCompleted3 = this.nfcFileManagementCompleted;
                NfcFileManagementCompletedEventHandler NfcFileManagementCompleted2;
                do {
                    NfcFileManagementCompleted2 = NfcFileManagementCompleted3;
                    NfcFileManagementCompletedEventHandler NfcFileManagementCompleted4 = ((NfcFileManagementCompletedEventHandler)(System.Delegate.Combine(NfcFileManagementCompleted2, value)));
                    // The exchange result is both the success test and the next snapshot, so no
                    // separate read of nfcFileManagementCompleted is needed on a retry.
                    NfcFileManagementCompleted3 = System.Threading.Interlocked.CompareExchange<NfcFileManagementCompletedEventHandler>(ref this.nfcFileManagementCompleted, NfcFileManagementCompleted4, NfcFileManagementCompleted2);
                } while ((NfcFileManagementCompleted3 != NfcFileManagementCompleted2));
            }
            remove {
                NfcFileManagementCompletedEventHandler NfcFileManagementCompleted3 = this.nfcFileManagementCompleted;
                NfcFileManagementCompletedEventHandler NfcFileManagementCompleted2;
                do {
                    NfcFileManagementCompleted2 = NfcFileManagementCompleted3;
                    // If value occurs more than once in nfcFileManagementCompleted, only the copy
                    // nearest the end of the list is taken out by this call.
                    NfcFileManagementCompletedEventHandler NfcFileManagementCompleted4 = ((NfcFileManagementCompletedEventHandler)(System.Delegate.Remove(NfcFileManagementCompleted2, value)));
                    NfcFileManagementCompleted3 = System.Threading.Interlocked.CompareExchange<NfcFileManagementCompletedEventHandler>(ref this.nfcFileManagementCompleted, NfcFileManagementCompleted4, NfcFileManagementCompleted2);
                } while ((NfcFileManagementCompleted3 != NfcFileManagementCompleted2));
            }
        }
        public event NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted {
            add {
                NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted3 = this.nfcSystemManagementCompleted;
                NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted2;
                do {
                    NfcSystemManagementCompleted2 = NfcSystemManagementCompleted3;
                    // nfcSystemManagementCompleted follows the same add cycle: snapshot, combine,
                    // then a conditional swap that repeats on interference.
                    NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted4 = ((NfcSystemManagementCompletedEventHandler)(System.Delegate.Combine(NfcSystemManagementCompleted2, value)));
                    NfcSystemManagementCompleted3 = System.Threading.Interlocked.CompareExchange<NfcSystemManagementCompletedEventHandler>(ref this.nfcSystemManagementCompleted, NfcSystemManagementCompleted4, NfcSystemManagementCompleted2);
                } while ((NfcSystemManagementCompleted3 != NfcSystemManagementCompleted2));
            }
            remove {
                NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted3 = this.nfcSystemManagementCompleted;
                NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted2;
                do {
                    NfcSystemManagementCompleted2 = NfcSystemManagementCompleted3;
                    // Removal from nfcSystemManagementCompleted leaves the other subscribers in
                    // their original order; for example, A+B+C minus A gives B+C.
                    NfcSystemManagementCompletedEventHandler NfcSystemManagementCompleted4 = ((NfcSystemManagementCompletedEventHandler)(System.Delegate.Remove(NfcSystemManagementCompleted2, value)));
                    NfcSystemManagementCompleted3 = System.Threading.Interlocked.CompareExchange<NfcSystemManagementCompletedEventHandler>(ref this.nfcSystemManagementCompleted, NfcSystemManagementCompleted4, NfcSystemManagementCompleted2);
                } while ((NfcSystemManagementCompleted3 != NfcSystemManagementCompleted2));
            }
        }
        public event LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted {
            add {
                LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted3 = this.lookupVmOverheadMemoryCompleted;
                LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted2;
                do {
                    LookupVmOverheadMemoryCompleted2 = LookupVmOverheadMemoryCompleted3;
                    // A new handler for lookupVmOverheadMemoryCompleted only becomes visible once
                    // the exchange has stored the combined list; until then, readers of the field
                    // see the previous list.
                    LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted4 = ((LookupVmOverheadMemoryCompletedEventHandler)(System.Delegate.Combine(LookupVmOverheadMemoryCompleted2, value)));
                    LookupVmOverheadMemoryCompleted3 = System.Threading.Interlocked.CompareExchange<LookupVmOverheadMemoryCompletedEventHandler>(ref this.lookupVmOverheadMemoryCompleted, LookupVmOverheadMemoryCompleted4, LookupVmOverheadMemoryCompleted2);
                } while ((LookupVmOverheadMemoryCompleted3 != LookupVmOverheadMemoryCompleted2));
            }
            remove {
                LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted3 = this.lookupVmOverheadMemoryCompleted;
                LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted2;
                do {
                    LookupVmOverheadMemoryCompleted2 = LookupVmOverheadMemoryCompleted3;
                    // Removing the last remaining handler here sets
                    // lookupVmOverheadMemoryCompleted back to null. Any code that reads the field
                    // must treat null as no subscribers.
                    LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompleted4 = ((LookupVmOverheadMemoryCompletedEventHandler)(System.Delegate.Remove(LookupVmOverheadMemoryCompleted2, value)));
                    LookupVmOverheadMemoryCompleted3 = System.Threading.Interlocked.CompareExchange<LookupVmOverheadMemoryCompletedEventHandler>(ref this.lookupVmOverheadMemoryCompleted, LookupVmOverheadMemoryCompleted4, LookupVmOverheadMemoryCompleted2);
                } while ((LookupVmOverheadMemoryCompleted3 != LookupVmOverheadMemoryCompleted2));
            }
        }
        public event DownloadScriptCompletedEventHandler DownloadScriptCompleted {
            add {
                DownloadScriptCompletedEventHandler DownloadScriptCompleted3 = this.downloadScriptCompleted;
                DownloadScriptCompletedEventHandler DownloadScriptCompleted2;
                do {
                    DownloadScriptCompleted2 = DownloadScriptCompleted3;
                    // Combine needs the snapshot and value to have the same delegate type. Both
                    // are DownloadScriptCompletedEventHandler by declaration, so the combination
                    // always matches.
                    DownloadScriptCompletedEventHandler DownloadScriptCompleted4 = ((DownloadScriptCompletedEventHandler)(System.Delegate.Combine(DownloadScriptCompleted2, value)));
                    DownloadScriptCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadScriptCompletedEventHandler>(ref this.downloadScriptCompleted, DownloadScriptCompleted4, DownloadScriptCompleted2);
                } while ((DownloadScriptCompleted3 != DownloadScriptCompleted2));
            }
            remove {
                DownloadScriptCompletedEventHandler DownloadScriptCompleted3 = this.downloadScriptCompleted;
                DownloadScriptCompletedEventHandler DownloadScriptCompleted2;
                do {
                    DownloadScriptCompleted2 = DownloadScriptCompleted3;
                    // Removal from downloadScriptCompleted uses DownloadScriptCompleted2, the same
                    // snapshot the exchange will compare against, so the list written is derived
                    // from exactly the state being replaced.
                    DownloadScriptCompletedEventHandler DownloadScriptCompleted4 = ((DownloadScriptCompletedEventHandler)(System.Delegate.Remove(DownloadScriptCompleted2, value)));
                    DownloadScriptCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadScriptCompletedEventHandler>(ref this.downloadScriptCompleted, DownloadScriptCompleted4, DownloadScriptCompleted2);
                } while ((DownloadScriptCompleted3 != DownloadScriptCompleted2));
            }
        }
        public event DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted {
            add {
                DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted3 = this.downloadHostConfigCompleted;
                DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted2;
                do {
                    DownloadHostConfigCompleted2 = DownloadHostConfigCompleted3;
                    DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted4 = ((DownloadHostConfigCompletedEventHandler)(System.Delegate.Combine(DownloadHostConfigCompleted2, value)));
                    // downloadHostConfigCompleted is updated only through this add cycle or the
                    // remove below it; neither holds the field between the read and the swap.
                    DownloadHostConfigCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadHostConfigCompletedEventHandler>(ref this.downloadHostConfigCompleted, DownloadHostConfigCompleted4, DownloadHostConfigCompleted2);
                } while ((DownloadHostConfigCompleted3 != DownloadHostConfigCompleted2));
            }
            remove {
                DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted3 = this.downloadHostConfigCompleted;
                DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted2;
                do {
                    DownloadHostConfigCompleted2 = DownloadHostConfigCompleted3;
                    // If two threads remove the same single handler from
                    // downloadHostConfigCompleted, the first leaves null. The second then retries,
                    // finds nothing to remove, and writes null again.
                    DownloadHostConfigCompletedEventHandler DownloadHostConfigCompleted4 = ((DownloadHostConfigCompletedEventHandler)(System.Delegate.Remove(DownloadHostConfigCompleted2, value)));
                    DownloadHostConfigCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadHostConfigCompletedEventHandler>(ref this.downloadHostConfigCompleted, DownloadHostConfigCompleted4, DownloadHostConfigCompleted2);
                } while ((DownloadHostConfigCompleted3 != DownloadHostConfigCompleted2));
            }
        }
        public event DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted {
            add {
                DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted3 = this.downloadVMXConfigCompleted;
                DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted2;
                do {
                    DownloadVMXConfigCompleted2 = DownloadVMXConfigCompleted3;
                    // Adding to downloadVMXConfigCompleted does not touch any other event's field,
                    // so subscribers to different events never force each other to retry.
                    DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted4 = ((DownloadVMXConfigCompletedEventHandler)(System.Delegate.Combine(DownloadVMXConfigCompleted2, value)));
                    DownloadVMXConfigCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadVMXConfigCompletedEventHandler>(ref this.downloadVMXConfigCompleted, DownloadVMXConfigCompleted4, DownloadVMXConfigCompleted2);
                } while ((DownloadVMXConfigCompleted3 != DownloadVMXConfigCompleted2));
            }
            remove {
                DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted3 = this.downloadVMXConfigCompleted;
                DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted2;
                do {
                    DownloadVMXConfigCompleted2 = DownloadVMXConfigCompleted3;
                    // As with the other removals, a handler that is absent from
                    // downloadVMXConfigCompleted causes no error; the field keeps its current
                    // reference.
                    DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompleted4 = ((DownloadVMXConfigCompletedEventHandler)(System.Delegate.Remove(DownloadVMXConfigCompleted2, value)));
                    DownloadVMXConfigCompleted3 = System.Threading.Interlocked.CompareExchange<DownloadVMXConfigCompletedEventHandler>(ref this.downloadVMXConfigCompleted, DownloadVMXConfigCompleted4, DownloadVMXConfigCompleted2);
                } while ((DownloadVMXConfigCompleted3 != DownloadVMXConfigCompleted2));
            }
        }
        public event AnnotateOstCompletedEventHandler AnnotateOstCompleted {
            add {
                AnnotateOstCompletedEventHandler AnnotateOstCompleted3 = this.annotateOstCompleted;
                AnnotateOstCompletedEventHandler AnnotateOstCompleted2;
                do {
                    AnnotateOstCompleted2 = AnnotateOstCompleted3;
                    // For example, three handlers added to annotateOstCompleted in the order A, B,
                    // C are held as A+B+C.
                    AnnotateOstCompletedEventHandler AnnotateOstCompleted4 = ((AnnotateOstCompletedEventHandler)(System.Delegate.Combine(AnnotateOstCompleted2, value)));
                    AnnotateOstCompleted3 = System.Threading.Interlocked.CompareExchange<AnnotateOstCompletedEventHandler>(ref this.annotateOstCompleted, AnnotateOstCompleted4, AnnotateOstCompleted2);
                } while ((AnnotateOstCompleted3 != AnnotateOstCompleted2));
            }
            remove {
                AnnotateOstCompletedEventHandler AnnotateOstCompleted3 = this.annotateOstCompleted;
                AnnotateOstCompletedEventHandler AnnotateOstCompleted2;
                do {
                    AnnotateOstCompleted2 = AnnotateOstCompleted3;
                    // Removing B+C as a pair from A+B+C in annotateOstCompleted leaves A, because
                    // the pair appears as a contiguous run at the end.
                    AnnotateOstCompletedEventHandler AnnotateOstCompleted4 = ((AnnotateOstCompletedEventHandler)(System.Delegate.Remove(AnnotateOstCompleted2, value)));
                    AnnotateOstCompleted3 = System.Threading.Interlocked.CompareExchange<AnnotateOstCompletedEventHandler>(ref this.annotateOstCompleted, AnnotateOstCompleted4, AnnotateOstCompleted2);
                } while ((AnnotateOstCompleted3 != AnnotateOstCompleted2));
            }
        }
        public event ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted {
            add {
                ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted3 = this.validateInstantiationOstCompleted;
                ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted2;
                do {
                    ValidateInstantiationOstCompleted2 = ValidateInstantiationOstCompleted3;
                    // Retrying on a mismatch means a concurrent add to
                    // validateInstantiationOstCompleted is merged into the new list instead of
                    // being overwritten.
                    ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted4 = ((ValidateInstantiationOstCompletedEventHandler)(System.Delegate.Combine(ValidateInstantiationOstCompleted2, value)));
                    ValidateInstantiationOstCompleted3 = System.Threading.Interlocked.CompareExchange<ValidateInstantiationOstCompletedEventHandler>(ref this.validateInstantiationOstCompleted, ValidateInstantiationOstCompleted4, ValidateInstantiationOstCompleted2);
                } while ((ValidateInstantiationOstCompleted3 != ValidateInstantiationOstCompleted2));
            }
            remove {
                ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted3 = this.validateInstantiationOstCompleted;
                ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted2;
                do {
                    ValidateInstantiationOstCompleted2 = ValidateInstantiationOstCompleted3;
                    // A handler removed from validateInstantiationOstCompleted after another
                    // thread has read the field is still in that thread's copy, because the
                    // earlier delegate object is not altered.
                    ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompleted4 = ((ValidateInstantiationOstCompletedEventHandler)(System.Delegate.Remove(ValidateInstantiationOstCompleted2, value)));
                    ValidateInstantiationOstCompleted3 = System.Threading.Interlocked.CompareExchange<ValidateInstantiationOstCompletedEventHandler>(ref this.validateInstantiationOstCompleted, ValidateInstantiationOstCompleted4, ValidateInstantiationOstCompleted2);
                } while ((ValidateInstantiationOstCompleted3 != ValidateInstantiationOstCompleted2));
            }
        }
        public event RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted {
            add {
                RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted3 = this.registerEntitiesCompleted;
                RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted2;
                do {
                    RegisterEntitiesCompleted2 = RegisterEntitiesCompleted3;
                    // Each pass rebuilds registerEntitiesCompleted's candidate list from scratch,
                    // so a retry never carries a list built from a stale snapshot.
                    RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted4 = ((RegisterEntitiesCompletedEventHandler)(System.Delegate.Combine(RegisterEntitiesCompleted2, value)));
                    RegisterEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<RegisterEntitiesCompletedEventHandler>(ref this.registerEntitiesCompleted, RegisterEntitiesCompleted4, RegisterEntitiesCompleted2);
                } while ((RegisterEntitiesCompleted3 != RegisterEntitiesCompleted2));
            }
            remove {
                RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted3 = this.registerEntitiesCompleted;
                RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted2;
                do {
                    RegisterEntitiesCompleted2 = RegisterEntitiesCompleted3;
                    // Removing from registerEntitiesCompleted mirrors the add; one failed exchange
                    // means another thread changed the list, and the removal is recomputed.
                    RegisterEntitiesCompletedEventHandler RegisterEntitiesCompleted4 = ((RegisterEntitiesCompletedEventHandler)(System.Delegate.Remove(RegisterEntitiesCompleted2, value)));
                    RegisterEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<RegisterEntitiesCompletedEventHandler>(ref this.registerEntitiesCompleted, RegisterEntitiesCompleted4, RegisterEntitiesCompleted2);
                } while ((RegisterEntitiesCompleted3 != RegisterEntitiesCompleted2));
            }
        }
        public event UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted {
            add {
                UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted3 = this.unregisterEntitiesCompleted;
                UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted2;
                do {
                    UnregisterEntitiesCompleted2 = UnregisterEntitiesCompleted3;
                    // The snapshot and the candidate list for unregisterEntitiesCompleted are
                    // locals, so an exception in a handler elsewhere cannot leave this field half
                    // updated.
                    UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted4 = ((UnregisterEntitiesCompletedEventHandler)(System.Delegate.Combine(UnregisterEntitiesCompleted2, value)));
                    UnregisterEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<UnregisterEntitiesCompletedEventHandler>(ref this.unregisterEntitiesCompleted, UnregisterEntitiesCompleted4, UnregisterEntitiesCompleted2);
                } while ((UnregisterEntitiesCompleted3 != UnregisterEntitiesCompleted2));
            }
            remove {
                UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted3 = this.unregisterEntitiesCompleted;
                UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted2;
                do {
                    UnregisterEntitiesCompleted2 = UnregisterEntitiesCompleted3;
                    // If the handler occurs once in unregisterEntitiesCompleted, removal shortens
                    // the list by one entry, for example A+B to A.
                    UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompleted4 = ((UnregisterEntitiesCompletedEventHandler)(System.Delegate.Remove(UnregisterEntitiesCompleted2, value)));
                    UnregisterEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<UnregisterEntitiesCompletedEventHandler>(ref this.unregisterEntitiesCompleted, UnregisterEntitiesCompleted4, UnregisterEntitiesCompleted2);
                } while ((UnregisterEntitiesCompleted3 != UnregisterEntitiesCompleted2));
            }
        }
        public event CloneEntitiesCompletedEventHandler CloneEntitiesCompleted {
            add {
                CloneEntitiesCompletedEventHandler CloneEntitiesCompleted3 = this.cloneEntitiesCompleted;
                CloneEntitiesCompletedEventHandler CloneEntitiesCompleted2;
                do {
                    CloneEntitiesCompleted2 = CloneEntitiesCompleted3;
                    // Subscribers to cloneEntitiesCompleted accumulate without limit; every add
                    // lengthens the list by the number of entries in value.
                    CloneEntitiesCompletedEventHandler CloneEntitiesCompleted4 = ((CloneEntitiesCompletedEventHandler)(System.Delegate.Combine(CloneEntitiesCompleted2, value)));
                    CloneEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<CloneEntitiesCompletedEventHandler>(ref this.cloneEntitiesCompleted, CloneEntitiesCompleted4, CloneEntitiesCompleted2);
                } while ((CloneEntitiesCompleted3 != CloneEntitiesCompleted2));
            }
            remove {
                CloneEntitiesCompletedEventHandler CloneEntitiesCompleted3 = this.cloneEntitiesCompleted;
                CloneEntitiesCompletedEventHandler CloneEntitiesCompleted2;
                do {
                    CloneEntitiesCompleted2 = CloneEntitiesCompleted3;
                    // Removing a multi-entry delegate from cloneEntitiesCompleted takes out its
                    // entries only when they sit together in the same order.
                    CloneEntitiesCompletedEventHandler CloneEntitiesCompleted4 = ((CloneEntitiesCompletedEventHandler)(System.Delegate.Remove(CloneEntitiesCompleted2, value)));
                    CloneEntitiesCompleted3 = System.Threading.Interlocked.CompareExchange<CloneEntitiesCompletedEventHandler>(ref this.cloneEntitiesCompleted, CloneEntitiesCompleted4, CloneEntitiesCompleted2);
                } while ((CloneEntitiesCompleted3 != CloneEntitiesCompleted2));
            }
        }
        public event PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted {
            add {
                PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted3 = this.populateEntityOstCompleted;
                PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted2;
                do {
                    PopulateEntityOstCompleted2 = PopulateEntityOstCompleted3;
                    // populateEntityOstCompleted follows the same lock-free add: the swap succeeds
                    // only against the exact snapshot it was built from.
                    PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted4 = ((PopulateEntityOstCompletedEventHandler)(System.Delegate.Combine(PopulateEntityOstCompleted2, value)));
                    PopulateEntityOstCompleted3 = System.Threading.Interlocked.CompareExchange<PopulateEntityOstCompletedEventHandler>(ref this.populateEntityOstCompleted, PopulateEntityOstCompleted4, PopulateEntityOstCompleted2);
                } while ((PopulateEntityOstCompleted3 != PopulateEntityOstCompleted2));
            }
            remove {
                PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted3 = this.populateEntityOstCompleted;
                PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted2;
                do {
                    PopulateEntityOstCompleted2 = PopulateEntityOstCompleted3;
                    // Removal from populateEntityOstCompleted leaves null when no handlers remain,
                    // and otherwise a new shorter list.
                    PopulateEntityOstCompletedEventHandler PopulateEntityOstCompleted4 = ((PopulateEntityOstCompletedEventHandler)(System.Delegate.Remove(PopulateEntityOstCompleted2, value)));
                    PopulateEntityOstCompleted3 = System.Threading.Interlocked.CompareExchange<PopulateEntityOstCompletedEventHandler>(ref this.populateEntityOstCompleted, PopulateEntityOstCompleted4, PopulateEntityOstCompleted2);
                } while ((PopulateEntityOstCompleted3 != PopulateEntityOstCompleted2));
            }
        }
        public event RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted {
            add {
                RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted3 = this.retrievePublicOvfEnvironmentSectionsCompleted;
                RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted2;
                do {
                    RetrievePublicOvfEnvironmentSectionsCompleted2 = RetrievePublicOvfEnvironmentSectionsCompleted3;
                    // The last event uses the same scheme;
                    // retrievePublicOvfEnvironmentSectionsCompleted holds its subscribers in the
                    // order they were added.
                    RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted4 = ((RetrievePublicOvfEnvironmentSectionsCompletedEventHandler)(System.Delegate.Combine(RetrievePublicOvfEnvironmentSectionsCompleted2, value)));
                    RetrievePublicOvfEnvironmentSectionsCompleted3 = System.Threading.Interlocked.CompareExchange<RetrievePublicOvfEnvironmentSectionsCompletedEventHandler>(ref this.retrievePublicOvfEnvironmentSectionsCompleted, RetrievePublicOvfEnvironmentSectionsCompleted4, RetrievePublicOvfEnvironmentSectionsCompleted2);
                } while ((RetrievePublicOvfEnvironmentSectionsCompleted3 != RetrievePublicOvfEnvironmentSectionsCompleted2));
            }
            remove {
                RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted3 = this.retrievePublicOvfEnvironmentSectionsCompleted;
                RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted2;
                do {
                    RetrievePublicOvfEnvironmentSectionsCompleted2 = RetrievePublicOvfEnvironmentSectionsCompleted3;
                    // A remove that races with an add on
                    // retrievePublicOvfEnvironmentSectionsCompleted is recomputed against the list
                    // that includes the new handler. The new handler is kept unless it is the one
                    // being removed.
                    RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompleted4 = ((RetrievePublicOvfEnvironmentSectionsCompletedEventHandler)(System.Delegate.Remove(RetrievePublicOvfEnvironmentSectionsCompleted2, value)));
                    RetrievePublicOvfEnvironmentSectionsCompleted3 = System.Threading.Interlocked.CompareExchange<RetrievePublicOvfEnvironmentSectionsCompletedEventHandler>(ref this.retrievePublicOvfEnvironmentSectionsCompleted, RetrievePublicOvfEnvironmentSectionsCompleted4, RetrievePublicOvfEnvironmentSectionsCompleted2);
                } while ((RetrievePublicOvfEnvironmentSectionsCompleted3 != RetrievePublicOvfEnvironmentSectionsCompleted2));
            }
        }
    }
}
