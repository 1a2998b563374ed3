/*
 * Declares the completion events of a SOAP client proxy derived from SoapHttpClientProtocol,
 * covering host storage, disk, NFS user, I/O filter, identity, report and vFlash operations. Each
 * event has its own add and remove accessors, and each accessor pair works on one private delegate
 * field that no other accessor here touches. Subscribing builds a new invocation list with
 * Delegate.Combine, and unsubscribing builds one with Delegate.Remove. Interlocked.CompareExchange
 * then stores the new list only if the field still holds the list that was read. No lock is held,
 * so the accessors may be called from any thread and in any order.
 */
namespace InternalVimApi_60 {
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion event for MountVffsVolume, backed by mountVffsVolumeCompleted. Every other
        /// event here repeats this same pair of accessors and changes only the handler type and the
        /// field, so what is said about this pair applies to all of them.
        /// </summary>
        public event MountVffsVolumeCompletedEventHandler MountVffsVolumeCompleted {
            // value is the handler being subscribed and may be null. Delegate.Combine(original,
            // null) returns original itself, so the exchange writes back the same reference and
            // the field is left as it was.
            add {
                // When nobody has subscribed, this read yields null, and Combine(null, value)
                // returns value itself. The first subscriber therefore becomes the whole list, and
                // no wrapper object is built.
                MountVffsVolumeCompletedEventHandler current = this.mountVffsVolumeCompleted;
                // original is the snapshot each pass computes from. CompareExchange checks it
                // against the field by reference, and the loop condition checks it against the
                // returned value.
                MountVffsVolumeCompletedEventHandler original;
                // The do-while always makes at least one attempt. If no other thread touches
                // mountVffsVolumeCompleted, the first exchange stores updated, returns original,
                // and the loop ends after a single pass.
                do {
                    // After a failed exchange, current holds the list another thread stored, so
                    // the next pass starts from that list and not from the first read.
                    original = current;
                    // Delegates are immutable, so Combine returns a new list and leaves original
                    // untouched. For example, with [A] stored and B added, updated is a new [A, B]
                    // while original still reads [A]. If the exchange does not store it, updated
                    // is simply dropped. The cast is needed because Combine is declared to return
                    // the base Delegate type.
                    MountVffsVolumeCompletedEventHandler updated = (MountVffsVolumeCompletedEventHandler)System.Delegate.Combine(original, value);
                    // CompareExchange stores the combined list only if the field mountVffsVolumeCompleted still holds
                    // the list this pass read. It always returns what the field held just before
                    // the call. If another thread subscribed or unsubscribed in between, the
                    // return value differs from original, nothing is written, and the loop runs
                    // again on the fresh list. That way neither handler is lost, and no lock is
                    // taken.
                    current = System.Threading.Interlocked.CompareExchange(ref this.mountVffsVolumeCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribing follows the same steps as add, except that the next list is built with
            // Delegate.Remove. If value is null, Remove returns original, so nothing changes.
            remove {
                // Removal starts from a single read of mountVffsVolumeCompleted, like add does. A list that went stale
                // in the meantime is caught by the exchange, not by this read.
                MountVffsVolumeCompletedEventHandler current = this.mountVffsVolumeCompleted;
                // original again marks the list that the exchange must still find in the field
                // before the reduced list can be stored.
                MountVffsVolumeCompletedEventHandler original;
                // Each pass first takes, as its snapshot, the list that CompareExchange last
                // returned.
                do {
                    original = current;
                    // Remove takes out the last occurrence of value. For example, removing A from
                    // [A, B, A] yields [A, B], and removing A from [A] yields null. Because the
                    // old list is never modified, code that already holds it keeps every handler
                    // it had.
                    MountVffsVolumeCompletedEventHandler updated = (MountVffsVolumeCompletedEventHandler)System.Delegate.Remove(original, value);
                    // This is the same compare-and-swap as in the add accessor, so a concurrent
                    // add and remove on mountVffsVolumeCompleted cannot overwrite each other. Each retry recomputes
                    // Remove from the newest list, never from the one read first.
                    current = System.Threading.Interlocked.CompareExchange(ref this.mountVffsVolumeCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for UnmountVffsVolume, backed by unmountVffsVolumeCompleted. Add and remove retry
        /// until the swap lands, so racing subscribers are never dropped.
        /// </summary>
        public event UnmountVffsVolumeCompletedEventHandler UnmountVffsVolumeCompleted {
            // Two threads that add A and B at the same moment, both starting from null, cannot
            // both win. One exchange stores its handler, and the other thread gets that handler
            // back, combines again, and stores [A, B] or [B, A], depending on which swap ran
            // first.
            add {
                // This first read of unmountVffsVolumeCompleted only seeds the loop. Null here
                // means there are no subscribers yet.
                UnmountVffsVolumeCompletedEventHandler current = this.unmountVffsVolumeCompleted;
                UnmountVffsVolumeCompletedEventHandler original;
                do {
                    original = current;
                    // Combine appends value after the existing handlers, so the list keeps
                    // subscription order. For example, adding C to [A, B] gives [A, B, C].
                    UnmountVffsVolumeCompletedEventHandler updated = (UnmountVffsVolumeCompletedEventHandler)System.Delegate.Combine(original, value);
                    // If the swap fails, another thread changed unmountVffsVolumeCompleted, and the loop combines again
                    // on the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.unmountVffsVolumeCompleted, updated, original);
                } while (current != original);
            }
            // The remove accessor for unmountVffsVolumeCompleted uses the same retry loop as add.
            // An add and a remove racing on this field therefore each work from the other's stored
            // result.
            remove {
                UnmountVffsVolumeCompletedEventHandler current = this.unmountVffsVolumeCompleted;
                UnmountVffsVolumeCompletedEventHandler original;
                do {
                    original = current;
                    // Remove matches by delegate equality, which compares the target object and
                    // the method. A freshly created delegate for the same instance method
                    // therefore unsubscribes one that was added earlier.
                    UnmountVffsVolumeCompletedEventHandler updated = (UnmountVffsVolumeCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removing a handler that is not subscribed leaves unmountVffsVolumeCompleted as it was and ends the
                    // loop at once.
                    current = System.Threading.Interlocked.CompareExchange(ref this.unmountVffsVolumeCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for DeleteVffsVolumeState, backed by deleteVffsVolumeStateCompleted, and uses the same
        /// lock-free add and remove.
        /// </summary>
        public event DeleteVffsVolumeStateCompletedEventHandler DeleteVffsVolumeStateCompleted {
            // Adding a handler that is already subscribed stores it a second time, so [A] plus A
            // becomes [A, A]. A single remove later takes out only one of the two copies.
            add {
                DeleteVffsVolumeStateCompletedEventHandler current = this.deleteVffsVolumeStateCompleted;
                DeleteVffsVolumeStateCompletedEventHandler original;
                do {
                    original = current;
                    // If value is itself multicast, Combine appends all of its handlers in order.
                    // For example, [A] plus [B, C] yields [A, B, C].
                    DeleteVffsVolumeStateCompletedEventHandler updated = (DeleteVffsVolumeStateCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The swap succeeds only while deleteVffsVolumeStateCompleted still equals original. Otherwise the
                    // combine is retried.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteVffsVolumeStateCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribing from deleteVffsVolumeStateCompleted starts from one read of the field
            // and relies on the exchange to detect any change made after that read.
            remove {
                DeleteVffsVolumeStateCompletedEventHandler current = this.deleteVffsVolumeStateCompleted;
                DeleteVffsVolumeStateCompletedEventHandler original;
                do {
                    original = current;
                    // A multicast value is removed only where its whole list appears as a
                    // contiguous run. Removing [B, C] from [A, B, C] gives [A], but from [B, A, C]
                    // it changes nothing and returns original.
                    DeleteVffsVolumeStateCompletedEventHandler updated = (DeleteVffsVolumeStateCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Whenever the exchange returns a list other than original, the loop runs
                    // again and Remove is redone on that newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteVffsVolumeStateCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for RescanVffs, backed by rescanVffsCompleted.
        /// </summary>
        public event RescanVffsCompletedEventHandler RescanVffsCompleted {
            // A lost race costs one more Combine and one more exchange. The number of passes grows
            // only with how many other threads change rescanVffsCompleted while this call runs.
            add {
                RescanVffsCompletedEventHandler current = this.rescanVffsCompleted;
                RescanVffsCompletedEventHandler original;
                do {
                    original = current;
                    // The combined list is built outside the exchange, so the window for a
                    // competing write lasts from the read to the swap.
                    RescanVffsCompletedEventHandler updated = (RescanVffsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Compare-and-swap on rescanVffsCompleted, so a concurrent subscription is kept rather than
                    // overwritten.
                    current = System.Threading.Interlocked.CompareExchange(ref this.rescanVffsCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribing when rescanVffsCompleted is already null does no harm. Remove(null,
            // value) returns null, and the exchange writes null over null.
            remove {
                RescanVffsCompletedEventHandler current = this.rescanVffsCompleted;
                RescanVffsCompletedEventHandler original;
                do {
                    original = current;
                    // Remove builds a new, shorter list, or returns null or original. It never
                    // alters the list that current points to.
                    RescanVffsCompletedEventHandler updated = (RescanVffsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // If the list becomes empty, Remove yields null, and rescanVffsCompleted goes back to having
                    // no subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref this.rescanVffsCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for QueryAvailableSsds, backed by queryAvailableSsdsCompleted.
        /// </summary>
        public event QueryAvailableSsdsCompletedEventHandler QueryAvailableSsdsCompleted {
            // Subscriptions to queryAvailableSsdsCompleted follow the same read, combine and swap
            // steps as every event here.
            add {
                QueryAvailableSsdsCompletedEventHandler current = this.queryAvailableSsdsCompleted;
                QueryAvailableSsdsCompletedEventHandler original;
                do {
                    original = current;
                    // The cast cannot fail, because original and value share this handler type and
                    // Combine returns a delegate of that same type, or null when both are null.
                    QueryAvailableSsdsCompletedEventHandler updated = (QueryAvailableSsdsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The retry loop ends when queryAvailableSsdsCompleted held original at the time of the exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryAvailableSsdsCompleted, updated, original);
                } while (current != original);
            }
            // The remove accessor for queryAvailableSsdsCompleted.
            remove {
                QueryAvailableSsdsCompletedEventHandler current = this.queryAvailableSsdsCompleted;
                QueryAvailableSsdsCompletedEventHandler original;
                do {
                    original = current;
                    QueryAvailableSsdsCompletedEventHandler updated = (QueryAvailableSsdsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // The compare is what keeps a removal from undoing a concurrent add. Writing
                    // updated without it would replace a list that another thread had already
                    // extended after the snapshot was read.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryAvailableSsdsCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for SetNFSUser, backed by setNFSUserCompleted.
        /// </summary>
        public event SetNFSUserCompletedEventHandler SetNFSUserCompleted {
            // No lock is taken, so subscribing to setNFSUserCompleted from any thread, including
            // from inside another handler, never waits on a lock held by this accessor.
            add {
                SetNFSUserCompletedEventHandler current = this.setNFSUserCompleted;
                SetNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    // Combining with a handler already in setNFSUserCompleted still adds a new
                    // entry. Each add grows the list by one, even for a duplicate.
                    SetNFSUserCompletedEventHandler updated = (SetNFSUserCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Compare-and-swap on setNFSUserCompleted. A lost race costs one more Combine, and no handler
                    // is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setNFSUserCompleted, updated, original);
                } while (current != original);
            }
            // Remove does not throw for a handler that is absent; it hands back original.
            // Unsubscribing twice from setNFSUserCompleted therefore leaves the field unchanged
            // the second time.
            remove {
                SetNFSUserCompletedEventHandler current = this.setNFSUserCompleted;
                SetNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    SetNFSUserCompletedEventHandler updated = (SetNFSUserCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Only the last matching copy of value is taken out of setNFSUserCompleted.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setNFSUserCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for ChangeNFSUserPassword, backed by changeNFSUserPasswordCompleted.
        /// </summary>
        public event ChangeNFSUserPasswordCompletedEventHandler ChangeNFSUserPasswordCompleted {
            // Adding to changeNFSUserPasswordCompleted works the same way: the new list is built
            // first and published by the exchange.
            add {
                ChangeNFSUserPasswordCompletedEventHandler current = this.changeNFSUserPasswordCompleted;
                ChangeNFSUserPasswordCompletedEventHandler original;
                do {
                    original = current;
                    ChangeNFSUserPasswordCompletedEventHandler updated = (ChangeNFSUserPasswordCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The combine is retried until changeNFSUserPasswordCompleted has not changed under it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.changeNFSUserPasswordCompleted, updated, original);
                } while (current != original);
            }
            // Because updated is rebuilt from the newest list on each pass, a handler that another
            // thread adds between passes stays subscribed after this removal.
            remove {
                ChangeNFSUserPasswordCompletedEventHandler current = this.changeNFSUserPasswordCompleted;
                ChangeNFSUserPasswordCompletedEventHandler original;
                do {
                    original = current;
                    ChangeNFSUserPasswordCompletedEventHandler updated = (ChangeNFSUserPasswordCompletedEventHandler)System.Delegate.Remove(original, value);
                    // For example, changeNFSUserPasswordCompleted holds [A, B], and this thread
                    // removes A, building [B]. If another thread first stores [A, B, C], the
                    // exchange returns that list, and the next pass stores [B, C].
                    current = System.Threading.Interlocked.CompareExchange(ref this.changeNFSUserPasswordCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for QueryNFSUser, backed by queryNFSUserCompleted.
        /// </summary>
        public event QueryNFSUserCompletedEventHandler QueryNFSUserCompleted {
            // Subscribes to queryNFSUserCompleted using the same loop as the other events.
            add {
                QueryNFSUserCompletedEventHandler current = this.queryNFSUserCompleted;
                QueryNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    QueryNFSUserCompletedEventHandler updated = (QueryNFSUserCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Compare-and-swap on queryNFSUserCompleted, same as the other events.
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryNFSUserCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribes from queryNFSUserCompleted. If no other thread writes the field in the
            // meantime, the loop ends after one pass.
            remove {
                QueryNFSUserCompletedEventHandler current = this.queryNFSUserCompleted;
                QueryNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    QueryNFSUserCompletedEventHandler updated = (QueryNFSUserCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryNFSUserCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for ClearNFSUser, backed by clearNFSUserCompleted.
        /// </summary>
        public event ClearNFSUserCompletedEventHandler ClearNFSUserCompleted {
            // Subscribes to clearNFSUserCompleted. A null value leaves the list as it was.
            add {
                ClearNFSUserCompletedEventHandler current = this.clearNFSUserCompleted;
                ClearNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    ClearNFSUserCompletedEventHandler updated = (ClearNFSUserCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The combine is retried until clearNFSUserCompleted is unchanged at the time of the swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.clearNFSUserCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribes from clearNFSUserCompleted. When the last handler is removed, the field
            // goes back to null.
            remove {
                ClearNFSUserCompletedEventHandler current = this.clearNFSUserCompleted;
                ClearNFSUserCompletedEventHandler original;
                do {
                    original = current;
                    ClearNFSUserCompletedEventHandler updated = (ClearNFSUserCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.clearNFSUserCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for TurnDiskLocatorLedOn_Task. Its accessors read and swap the field
        /// agt, using the same Combine or Remove followed by the compare-and-swap loop.
        /// </summary>
        public event TurnDiskLocatorLedOn_TaskCompletedEventHandler TurnDiskLocatorLedOn_TaskCompleted {
            add {
                TurnDiskLocatorLedOn_TaskCompletedEventHandler current = this.agt;
                TurnDiskLocatorLedOn_TaskCompletedEventHandler original;
                do {
                    original = current;
                    TurnDiskLocatorLedOn_TaskCompletedEventHandler updated = (TurnDiskLocatorLedOn_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Trace: agt holds [A], and this thread reads it and builds [A, B]. Another
                    // thread then stores [A, C]. The exchange finds [A, C] rather than [A], writes
                    // nothing, and returns [A, C]. The next pass builds [A, C, B] and stores it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.agt, updated, original);
                } while (current != original);
            }
            remove {
                TurnDiskLocatorLedOn_TaskCompletedEventHandler current = this.agt;
                TurnDiskLocatorLedOn_TaskCompletedEventHandler original;
                do {
                    original = current;
                    TurnDiskLocatorLedOn_TaskCompletedEventHandler updated = (TurnDiskLocatorLedOn_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Trace: agt holds [A, B], and this thread removes B, building [A]. If another
                    // thread first stores [A, B, B], the exchange returns that list, and the next
                    // pass removes only the last B, storing [A, B].
                    current = System.Threading.Interlocked.CompareExchange(ref this.agt, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for TurnDiskLocatorLedOff_Task. Its accessors use the field agu with
        /// the same lock-free add and remove.
        /// </summary>
        public event TurnDiskLocatorLedOff_TaskCompletedEventHandler TurnDiskLocatorLedOff_TaskCompleted {
            add {
                TurnDiskLocatorLedOff_TaskCompletedEventHandler current = this.agu;
                TurnDiskLocatorLedOff_TaskCompletedEventHandler original;
                do {
                    original = current;
                    TurnDiskLocatorLedOff_TaskCompletedEventHandler updated = (TurnDiskLocatorLedOff_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The exchange on agu compares by reference, so only the exact list object
                    // that was read counts as unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.agu, updated, original);
                } while (current != original);
            }
            remove {
                TurnDiskLocatorLedOff_TaskCompletedEventHandler current = this.agu;
                TurnDiskLocatorLedOff_TaskCompletedEventHandler original;
                do {
                    original = current;
                    TurnDiskLocatorLedOff_TaskCompletedEventHandler updated = (TurnDiskLocatorLedOff_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agu, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for MarkAsSsd_Task, with accessors that read and swap agv.
        /// </summary>
        public event MarkAsSsd_TaskCompletedEventHandler MarkAsSsd_TaskCompleted {
            add {
                MarkAsSsd_TaskCompletedEventHandler current = this.agv;
                MarkAsSsd_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsSsd_TaskCompletedEventHandler updated = (MarkAsSsd_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    // With agv null and value non-null, updated is value itself, so after the swap
                    // the field refers to the subscriber's own delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref this.agv, updated, original);
                } while (current != original);
            }
            remove {
                MarkAsSsd_TaskCompletedEventHandler current = this.agv;
                MarkAsSsd_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsSsd_TaskCompletedEventHandler updated = (MarkAsSsd_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agv, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for MarkAsNonSsd_Task. Its accessors read and swap agw.
        /// </summary>
        public event MarkAsNonSsd_TaskCompletedEventHandler MarkAsNonSsd_TaskCompleted {
            add {
                MarkAsNonSsd_TaskCompletedEventHandler current = this.agw;
                MarkAsNonSsd_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsNonSsd_TaskCompletedEventHandler updated = (MarkAsNonSsd_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agw, updated, original);
                } while (current != original);
            }
            remove {
                MarkAsNonSsd_TaskCompletedEventHandler current = this.agw;
                MarkAsNonSsd_TaskCompletedEventHandler original;
                do {
                    original = current;
                    // Removing from agw a handler that was never added returns original, so the
                    // exchange rewrites the same reference.
                    MarkAsNonSsd_TaskCompletedEventHandler updated = (MarkAsNonSsd_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agw, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for MarkAsLocal_Task. Its accessors read and swap agx.
        /// </summary>
        public event MarkAsLocal_TaskCompletedEventHandler MarkAsLocal_TaskCompleted {
            add {
                MarkAsLocal_TaskCompletedEventHandler current = this.agx;
                MarkAsLocal_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsLocal_TaskCompletedEventHandler updated = (MarkAsLocal_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agx, updated, original);
                } while (current != original);
            }
            remove {
                MarkAsLocal_TaskCompletedEventHandler current = this.agx;
                MarkAsLocal_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsLocal_TaskCompletedEventHandler updated = (MarkAsLocal_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agx, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for MarkAsNonLocal_Task. Its accessors read and swap agy.
        /// </summary>
        public event MarkAsNonLocal_TaskCompletedEventHandler MarkAsNonLocal_TaskCompleted {
            add {
                MarkAsNonLocal_TaskCompletedEventHandler current = this.agy;
                MarkAsNonLocal_TaskCompletedEventHandler original;
                do {
                    original = current;
                    MarkAsNonLocal_TaskCompletedEventHandler updated = (MarkAsNonLocal_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agy, updated, original);
                } while (current != original);
            }
            remove {
                MarkAsNonLocal_TaskCompletedEventHandler current = this.agy;
                MarkAsNonLocal_TaskCompletedEventHandler original;
                do {
                    original = current;
                    // Removal from agy, like every removal here, takes the last matching
                    // occurrence. Earlier duplicates of the same handler stay subscribed.
                    MarkAsNonLocal_TaskCompletedEventHandler updated = (MarkAsNonLocal_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.agy, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for QueryIoFilterProviderId, backed by queryIoFilterProviderIdCompleted.
        /// </summary>
        public event QueryIoFilterProviderIdCompletedEventHandler QueryIoFilterProviderIdCompleted {
            // Subscribes to queryIoFilterProviderIdCompleted using the shared read, combine and
            // swap loop.
            add {
                QueryIoFilterProviderIdCompletedEventHandler current = this.queryIoFilterProviderIdCompleted;
                QueryIoFilterProviderIdCompletedEventHandler original;
                do {
                    original = current;
                    QueryIoFilterProviderIdCompletedEventHandler updated = (QueryIoFilterProviderIdCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryIoFilterProviderIdCompleted, updated, original);
                } while (current != original);
            }
            remove {
                QueryIoFilterProviderIdCompletedEventHandler current = this.queryIoFilterProviderIdCompleted;
                QueryIoFilterProviderIdCompletedEventHandler original;
                do {
                    original = current;
                    QueryIoFilterProviderIdCompletedEventHandler updated = (QueryIoFilterProviderIdCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryIoFilterProviderIdCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for FetchIoFilterSharedSecret, backed by fetchIoFilterSharedSecretCompleted.
        /// </summary>
        public event FetchIoFilterSharedSecretCompletedEventHandler FetchIoFilterSharedSecretCompleted {
            // Subscribes to fetchIoFilterSharedSecretCompleted using the same loop. A null value
            // changes nothing.
            add {
                FetchIoFilterSharedSecretCompletedEventHandler current = this.fetchIoFilterSharedSecretCompleted;
                FetchIoFilterSharedSecretCompletedEventHandler original;
                do {
                    original = current;
                    FetchIoFilterSharedSecretCompletedEventHandler updated = (FetchIoFilterSharedSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.fetchIoFilterSharedSecretCompleted, updated, original);
                } while (current != original);
            }
            remove {
                FetchIoFilterSharedSecretCompletedEventHandler current = this.fetchIoFilterSharedSecretCompleted;
                FetchIoFilterSharedSecretCompletedEventHandler original;
                do {
                    original = current;
                    FetchIoFilterSharedSecretCompletedEventHandler updated = (FetchIoFilterSharedSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.fetchIoFilterSharedSecretCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for QueryProcessInfo, backed by queryProcessInfoCompleted.
        /// </summary>
        public event QueryProcessInfoCompletedEventHandler QueryProcessInfoCompleted {
            // Subscribes to queryProcessInfoCompleted. Handlers are kept in the order their
            // subscriptions were stored.
            add {
                QueryProcessInfoCompletedEventHandler current = this.queryProcessInfoCompleted;
                QueryProcessInfoCompletedEventHandler original;
                do {
                    original = current;
                    QueryProcessInfoCompletedEventHandler updated = (QueryProcessInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryProcessInfoCompleted, updated, original);
                } while (current != original);
            }
            remove {
                QueryProcessInfoCompletedEventHandler current = this.queryProcessInfoCompleted;
                QueryProcessInfoCompletedEventHandler original;
                do {
                    original = current;
                    QueryProcessInfoCompletedEventHandler updated = (QueryProcessInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.queryProcessInfoCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for RequestIdentity, backed by requestIdentityCompleted.
        /// </summary>
        public event RequestIdentityCompletedEventHandler RequestIdentityCompleted {
            // Subscribes to requestIdentityCompleted. Each successful exchange publishes a whole
            // new list in one step.
            add {
                RequestIdentityCompletedEventHandler current = this.requestIdentityCompleted;
                RequestIdentityCompletedEventHandler original;
                do {
                    original = current;
                    RequestIdentityCompletedEventHandler updated = (RequestIdentityCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.requestIdentityCompleted, updated, original);
                } while (current != original);
            }
            remove {
                RequestIdentityCompletedEventHandler current = this.requestIdentityCompleted;
                RequestIdentityCompletedEventHandler original;
                do {
                    original = current;
                    RequestIdentityCompletedEventHandler updated = (RequestIdentityCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.requestIdentityCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for VerifyCredential, backed by verifyCredentialCompleted.
        /// </summary>
        public event VerifyCredentialCompletedEventHandler VerifyCredentialCompleted {
            // Subscribes to verifyCredentialCompleted with the same compare-and-swap loop.
            add {
                VerifyCredentialCompletedEventHandler current = this.verifyCredentialCompleted;
                VerifyCredentialCompletedEventHandler original;
                do {
                    original = current;
                    VerifyCredentialCompletedEventHandler updated = (VerifyCredentialCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.verifyCredentialCompleted, updated, original);
                } while (current != original);
            }
            remove {
                VerifyCredentialCompletedEventHandler current = this.verifyCredentialCompleted;
                VerifyCredentialCompletedEventHandler original;
                do {
                    original = current;
                    VerifyCredentialCompletedEventHandler updated = (VerifyCredentialCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.verifyCredentialCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for GenerateReport, backed by generateReportCompleted.
        /// </summary>
        public event GenerateReportCompletedEventHandler GenerateReportCompleted {
            // Subscribes to generateReportCompleted. Concurrent subscribers retry rather than
            // block.
            add {
                GenerateReportCompletedEventHandler current = this.generateReportCompleted;
                GenerateReportCompletedEventHandler original;
                do {
                    original = current;
                    GenerateReportCompletedEventHandler updated = (GenerateReportCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.generateReportCompleted, updated, original);
                } while (current != original);
            }
            remove {
                GenerateReportCompletedEventHandler current = this.generateReportCompleted;
                GenerateReportCompletedEventHandler original;
                do {
                    original = current;
                    GenerateReportCompletedEventHandler updated = (GenerateReportCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.generateReportCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Completion event for ConfigureVFlashResourceEx_Task. Its accessors read and swap the
        /// field ahf.
        /// </summary>
        public event ConfigureVFlashResourceEx_TaskCompletedEventHandler ConfigureVFlashResourceEx_TaskCompleted {
            add {
                ConfigureVFlashResourceEx_TaskCompletedEventHandler current = this.ahf;
                ConfigureVFlashResourceEx_TaskCompletedEventHandler original;
                do {
                    original = current;
                    ConfigureVFlashResourceEx_TaskCompletedEventHandler updated = (ConfigureVFlashResourceEx_TaskCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The exchange on ahf publishes updated only when ahf still refers to the list
                    // original points to.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ahf, updated, original);
                } while (current != original);
            }
            remove {
                ConfigureVFlashResourceEx_TaskCompletedEventHandler current = this.ahf;
                ConfigureVFlashResourceEx_TaskCompletedEventHandler original;
                do {
                    original = current;
                    ConfigureVFlashResourceEx_TaskCompletedEventHandler updated = (ConfigureVFlashResourceEx_TaskCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ahf, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for HostConfigureVFlashResource, backed by hostConfigureVFlashResourceCompleted.
        /// </summary>
        public event HostConfigureVFlashResourceCompletedEventHandler HostConfigureVFlashResourceCompleted {
            // Subscribes to hostConfigureVFlashResourceCompleted with the shared loop.
            add {
                HostConfigureVFlashResourceCompletedEventHandler current = this.hostConfigureVFlashResourceCompleted;
                HostConfigureVFlashResourceCompletedEventHandler original;
                do {
                    original = current;
                    HostConfigureVFlashResourceCompletedEventHandler updated = (HostConfigureVFlashResourceCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostConfigureVFlashResourceCompleted, updated, original);
                } while (current != original);
            }
            remove {
                HostConfigureVFlashResourceCompletedEventHandler current = this.hostConfigureVFlashResourceCompleted;
                HostConfigureVFlashResourceCompletedEventHandler original;
                do {
                    original = current;
                    HostConfigureVFlashResourceCompletedEventHandler updated = (HostConfigureVFlashResourceCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostConfigureVFlashResourceCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for HostRemoveVFlashResource, backed by hostRemoveVFlashResourceCompleted.
        /// </summary>
        public event HostRemoveVFlashResourceCompletedEventHandler HostRemoveVFlashResourceCompleted {
            // Subscribes to hostRemoveVFlashResourceCompleted with the shared loop.
            add {
                HostRemoveVFlashResourceCompletedEventHandler current = this.hostRemoveVFlashResourceCompleted;
                HostRemoveVFlashResourceCompletedEventHandler original;
                do {
                    original = current;
                    HostRemoveVFlashResourceCompletedEventHandler updated = (HostRemoveVFlashResourceCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostRemoveVFlashResourceCompleted, updated, original);
                } while (current != original);
            }
            remove {
                HostRemoveVFlashResourceCompletedEventHandler current = this.hostRemoveVFlashResourceCompleted;
                HostRemoveVFlashResourceCompletedEventHandler original;
                do {
                    original = current;
                    HostRemoveVFlashResourceCompletedEventHandler updated = (HostRemoveVFlashResourceCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostRemoveVFlashResourceCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for HostConfigVFlashCache, backed by hostConfigVFlashCacheCompleted.
        /// </summary>
        public event HostConfigVFlashCacheCompletedEventHandler HostConfigVFlashCacheCompleted {
            // Subscribes to hostConfigVFlashCacheCompleted with the shared loop.
            add {
                HostConfigVFlashCacheCompletedEventHandler current = this.hostConfigVFlashCacheCompleted;
                HostConfigVFlashCacheCompletedEventHandler original;
                do {
                    original = current;
                    HostConfigVFlashCacheCompletedEventHandler updated = (HostConfigVFlashCacheCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostConfigVFlashCacheCompleted, updated, original);
                } while (current != original);
            }
            remove {
                HostConfigVFlashCacheCompletedEventHandler current = this.hostConfigVFlashCacheCompleted;
                HostConfigVFlashCacheCompletedEventHandler original;
                do {
                    original = current;
                    HostConfigVFlashCacheCompletedEventHandler updated = (HostConfigVFlashCacheCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostConfigVFlashCacheCompleted, updated, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// This is the completion event for HostGetVFlashModuleDefaultConfig, backed by hostGetVFlashModuleDefaultConfigCompleted. Like
        /// every event here, subscribing a handler twice makes it run twice per completion.
        /// </summary>
        public event HostGetVFlashModuleDefaultConfigCompletedEventHandler HostGetVFlashModuleDefaultConfigCompleted {
            // Subscribes to hostGetVFlashModuleDefaultConfigCompleted. For example, [A] plus B
            // becomes [A, B], and that list is stored only if the field still refers to [A].
            add {
                HostGetVFlashModuleDefaultConfigCompletedEventHandler current = this.hostGetVFlashModuleDefaultConfigCompleted;
                HostGetVFlashModuleDefaultConfigCompletedEventHandler original;
                do {
                    original = current;
                    HostGetVFlashModuleDefaultConfigCompletedEventHandler updated = (HostGetVFlashModuleDefaultConfigCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostGetVFlashModuleDefaultConfigCompleted, updated, original);
                } while (current != original);
            }
            // Unsubscribes from hostGetVFlashModuleDefaultConfigCompleted, starting from one read
            // of the field.
            remove {
                HostGetVFlashModuleDefaultConfigCompletedEventHandler current = this.hostGetVFlashModuleDefaultConfigCompleted;
                HostGetVFlashModuleDefaultConfigCompletedEventHandler original;
                do {
                    original = current;
                    HostGetVFlashModuleDefaultConfigCompletedEventHandler updated = (HostGetVFlashModuleDefaultConfigCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Compare-and-swap on hostGetVFlashModuleDefaultConfigCompleted. If a concurrent change makes it fail, Remove is
                    // retried on the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.hostGetVFlashModuleDefaultConfigCompleted, updated, original);
                } while (current != original);
            }
        }
    }
}
