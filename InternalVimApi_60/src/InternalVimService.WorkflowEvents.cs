/*
 * Provides lock-free subscribe and unsubscribe for the client proxy's completion events. Each
 * event keeps its handlers in one delegate field of its own. An add or remove reads that field,
 * builds a new combined or reduced delegate, and installs it with Interlocked.CompareExchange. It
 * retries whenever another thread replaced the list first. Because delegates are immutable, code
 * holding an older list keeps a consistent snapshot while writers swap in new ones, and add and
 * remove may run from any thread in any order.
 */
namespace InternalVimApi_60
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SchedulerLocksExpiredCompletedEventHandler SchedulerLocksExpiredCompleted {
            // Adding is lock-free. The loop rebuilds the combined list until no other add or
            // remove has replaced this.schedulerLocksExpiredCompleted between the read and the swap. With no contention it
            // runs exactly once.
            add {
                // This first read only seeds the loop and may already be stale by the time it is
                // used. If the field changes before the swap, CompareExchange returns the newer
                // list and the next pass starts from that, so a plain read without a lock does no
                // harm here.
                SchedulerLocksExpiredCompletedEventHandler schedulerLocksExpiredCompletedEventHandler = this.schedulerLocksExpiredCompleted;
                // Holds the list this pass expects to replace. It must stay separate from the
                // variable above, because the CompareExchange result overwrites that variable. The
                // loop condition needs both values: what was expected and what was actually found.
                SchedulerLocksExpiredCompletedEventHandler schedulerLocksExpiredCompletedEventHandler2;
                // A do-while runs the combine-and-swap at least once, even when the field starts
                // as null, as it does before any handler has been added.
                do {
                    // Freezing the expected list here means Combine and CompareExchange below use
                    // exactly the same snapshot, whatever other threads do to the field in
                    // between.
                    schedulerLocksExpiredCompletedEventHandler2 = schedulerLocksExpiredCompletedEventHandler;
                    // Delegate.Combine builds a fresh delegate and leaves the snapshot object
                    // unchanged. Example: a null snapshot plus handler h gives h alone, and
                    // snapshot h1 plus h2 gives the list h1, h2. The cast back is needed because
                    // Combine is typed as Delegate. It cannot fail here, since both arguments have
                    // the same delegate type.
                    SchedulerLocksExpiredCompletedEventHandler value2 = (SchedulerLocksExpiredCompletedEventHandler)System.Delegate.Combine(schedulerLocksExpiredCompletedEventHandler2, value);
                    // CompareExchange stores value2 only if this.schedulerLocksExpiredCompleted still holds the list read at
                    // the start of this pass. It always returns what the field held, so a return
                    // equal to the snapshot means the swap took effect.
                    schedulerLocksExpiredCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.schedulerLocksExpiredCompleted, value2, schedulerLocksExpiredCompletedEventHandler2);
                }
                while ((System.Object)schedulerLocksExpiredCompletedEventHandler != (System.Object)schedulerLocksExpiredCompletedEventHandler2);
            }
            // Remove has the same loop shape as add, with Delegate.Remove in place of
            // Delegate.Combine. Any change to the retry logic therefore has to be made in both
            // accessors to keep them consistent.
            remove {
                // This reads the same field the add accessor writes. Both accessors must use
                // this.schedulerLocksExpiredCompleted or the two would manage different lists.
                SchedulerLocksExpiredCompletedEventHandler schedulerLocksExpiredCompletedEventHandler = this.schedulerLocksExpiredCompleted;
                // This is the expected value for the swap, as in add. Keeping it apart from the
                // CompareExchange result is what lets the loop detect a lost race.
                SchedulerLocksExpiredCompletedEventHandler schedulerLocksExpiredCompletedEventHandler2;
                // The loop has no retry limit. However, each failed pass means some other add or
                // remove on this same event succeeded, so the event's list as a whole keeps making
                // progress.
                do {
                    schedulerLocksExpiredCompletedEventHandler2 = schedulerLocksExpiredCompletedEventHandler;
                    // Delegate.Remove takes out the last occurrence of value. Example: list h1,
                    // h2, h1 minus h1 gives h1, h2. If value was the only entry, the result is
                    // null, and a null snapshot stays null.
                    SchedulerLocksExpiredCompletedEventHandler value2 = (SchedulerLocksExpiredCompletedEventHandler)System.Delegate.Remove(schedulerLocksExpiredCompletedEventHandler2, value);
                    // Suppose another thread subscribed h3 between the read and this swap. The
                    // swap then fails and returns the list with h3, and Remove is reapplied to it.
                    // So h3 is kept rather than overwritten by the older reduced list.
                    schedulerLocksExpiredCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.schedulerLocksExpiredCompleted, value2, schedulerLocksExpiredCompletedEventHandler2);
                }
                while ((System.Object)schedulerLocksExpiredCompletedEventHandler != (System.Object)schedulerLocksExpiredCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event LocksReleasedCompletedEventHandler LocksReleasedCompleted {
            // The add accessor uses the same CAS pattern on this.locksReleasedCompleted. Adding one handler twice
            // makes it run twice on each completion, because Delegate.Combine keeps duplicates.
            add {
                // Race trace: threads A and B both read null here. A combines to a, and its swap
                // stores a. B combines to b, but its CompareExchange finds a instead of null and
                // returns a. B's loop runs again, this time combining a with b, so the field ends
                // as a, b and neither handler is lost.
                LocksReleasedCompletedEventHandler locksReleasedCompletedEventHandler = this.locksReleasedCompleted;
                // The loop condition casts both values to System.Object to force a reference
                // comparison. The delegate == operator compares targets and methods, so it could
                // treat a different instance holding an equal list as a match and end the loop
                // even though the swap failed.
                LocksReleasedCompletedEventHandler locksReleasedCompletedEventHandler2;
                // Each retry starts from the value CompareExchange last returned rather than from
                // a fresh read of the field, so a retry costs one atomic operation.
                do {
                    // A delegate call runs its entries in list order. A handler whose swap lands
                    // first is therefore called before one whose swap lands later, whichever add
                    // call started first.
                    locksReleasedCompletedEventHandler2 = locksReleasedCompletedEventHandler;
                    // Combine does not look for an existing copy. The new list grows by as many
                    // entries as value carries, or stays the same if value is null.
                    LocksReleasedCompletedEventHandler value2 = (LocksReleasedCompletedEventHandler)System.Delegate.Combine(locksReleasedCompletedEventHandler2, value);
                    // The swap succeeds only while this.locksReleasedCompleted still equals the snapshot. Otherwise
                    // the returned value drives another pass.
                    locksReleasedCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.locksReleasedCompleted, value2, locksReleasedCompletedEventHandler2);
                }
                while ((System.Object)locksReleasedCompletedEventHandler != (System.Object)locksReleasedCompletedEventHandler2);
            }
            // Remove works on this.locksReleasedCompleted. An unknown or null handler leaves the list untouched and
            // ends the loop after one pass.
            remove {
                // If the field is null here, Remove returns null. Swapping null for null then
                // succeeds at once, and the loop ends after a single pass.
                LocksReleasedCompletedEventHandler locksReleasedCompletedEventHandler = this.locksReleasedCompleted;
                LocksReleasedCompletedEventHandler locksReleasedCompletedEventHandler2;
                // The loop makes the removal apply to the field's current list rather than to an
                // outdated copy, even while other threads are adding or removing.
                do {
                    locksReleasedCompletedEventHandler2 = locksReleasedCompletedEventHandler;
                    // Removal matches by delegate equality. A handler built anew from the same
                    // method and target as a subscribed one still removes it, so the same instance
                    // is not required.
                    LocksReleasedCompletedEventHandler value2 = (LocksReleasedCompletedEventHandler)System.Delegate.Remove(locksReleasedCompletedEventHandler2, value);
                    // When nothing was removed, the swap writes the same reference back into the
                    // field. This changes nothing, and the loop still ends because the returned
                    // value equals the snapshot.
                    locksReleasedCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.locksReleasedCompleted, value2, locksReleasedCompletedEventHandler2);
                }
                while ((System.Object)locksReleasedCompletedEventHandler != (System.Object)locksReleasedCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event LocksExpiredCompletedEventHandler LocksExpiredCompleted {
            // The add accessor for the expired-locks event follows the same retry loop on
            // this.locksExpiredCompleted. The list held there is never modified in place, only replaced.
            add {
                // Code reading this field sees either the list from before a swap or the list from
                // after it, never a partly built one. Each new list is complete before
                // CompareExchange publishes it.
                LocksExpiredCompletedEventHandler locksExpiredCompletedEventHandler = this.locksExpiredCompleted;
                LocksExpiredCompletedEventHandler locksExpiredCompletedEventHandler2;
                do {
                    locksExpiredCompletedEventHandler2 = locksExpiredCompletedEventHandler;
                    // Combine keeps the delegate type of its inputs, so the cast back to
                    // LocksExpiredCompletedEventHandler holds. Passing delegates of different
                    // types to Combine would throw instead.
                    LocksExpiredCompletedEventHandler value2 = (LocksExpiredCompletedEventHandler)System.Delegate.Combine(locksExpiredCompletedEventHandler2, value);
                    // Contended example: the snapshot holds h1, and a remover takes h1 out first,
                    // leaving the field null. This swap compares against h1, fails, and receives
                    // null. The next pass combines null with value and stores value alone.
                    locksExpiredCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.locksExpiredCompleted, value2, locksExpiredCompletedEventHandler2);
                }
                while ((System.Object)locksExpiredCompletedEventHandler != (System.Object)locksExpiredCompletedEventHandler2);
            }
            // Remove mirrors add on this.locksExpiredCompleted, and the field returns to null once no handlers
            // remain.
            remove {
                // Unsubscribing a handler that was never added still runs one full pass, which
                // writes the unchanged list back into the field.
                LocksExpiredCompletedEventHandler locksExpiredCompletedEventHandler = this.locksExpiredCompleted;
                LocksExpiredCompletedEventHandler locksExpiredCompletedEventHandler2;
                do {
                    locksExpiredCompletedEventHandler2 = locksExpiredCompletedEventHandler;
                    // Examples: list h1, h2 with value h2 gives h1, and list h1 with value h1
                    // gives null.
                    LocksExpiredCompletedEventHandler value2 = (LocksExpiredCompletedEventHandler)System.Delegate.Remove(locksExpiredCompletedEventHandler2, value);
                    // Suppose a concurrent add lands first. This CompareExchange then returns the
                    // longer list, and Remove runs again on it, so the newly added handler
                    // survives the removal.
                    locksExpiredCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.locksExpiredCompleted, value2, locksExpiredCompletedEventHandler2);
                }
                while ((System.Object)locksExpiredCompletedEventHandler != (System.Object)locksExpiredCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event AcquireLockSLMCompletedEventHandler AcquireLockSLMCompleted {
            // Subscribing works on this.acquireLockSLMCompleted without taking a lock. Threads that race to add all
            // end up in the list, because each loser retries against the winner's result.
            add {
                // Each thread works only on its own locals. The one shared value is
                // this.acquireLockSLMCompleted, which these accessors write solely through
                // CompareExchange.
                AcquireLockSLMCompletedEventHandler acquireLockSLMCompletedEventHandler = this.acquireLockSLMCompleted;
                AcquireLockSLMCompletedEventHandler acquireLockSLMCompletedEventHandler2;
                do {
                    acquireLockSLMCompletedEventHandler2 = acquireLockSLMCompletedEventHandler;
                    // A multi-entry value is appended whole, keeping its own order. Snapshot h1
                    // combined with a value holding h2, h3 gives h1, h2, h3.
                    AcquireLockSLMCompletedEventHandler value2 = (AcquireLockSLMCompletedEventHandler)System.Delegate.Combine(acquireLockSLMCompletedEventHandler2, value);
                    // A mismatch here means another thread changed this.acquireLockSLMCompleted first, so the loop
                    // repeats with the fresh value.
                    acquireLockSLMCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.acquireLockSLMCompleted, value2, acquireLockSLMCompletedEventHandler2);
                }
                while ((System.Object)acquireLockSLMCompletedEventHandler != (System.Object)acquireLockSLMCompletedEventHandler2);
            }
            // Unsubscribing from this.acquireLockSLMCompleted uses the same loop. Removing a handler that was added
            // twice leaves one copy in place.
            remove {
                // Removing a handler that was subscribed twice takes two calls to clear: the list
                // h, h becomes h after the first call, then null after the second.
                AcquireLockSLMCompletedEventHandler acquireLockSLMCompletedEventHandler = this.acquireLockSLMCompleted;
                AcquireLockSLMCompletedEventHandler acquireLockSLMCompletedEventHandler2;
                do {
                    acquireLockSLMCompletedEventHandler2 = acquireLockSLMCompletedEventHandler;
                    // Two threads removing h1 and h2 from h1, h2 at the same time: one swap wins,
                    // and the other finds the shorter list, reapplies Remove to it, and leaves the
                    // field null.
                    AcquireLockSLMCompletedEventHandler value2 = (AcquireLockSLMCompletedEventHandler)System.Delegate.Remove(acquireLockSLMCompletedEventHandler2, value);
                    // The returned list replaces the local snapshot, so the next pass, if there is
                    // one, removes from that list instead.
                    acquireLockSLMCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.acquireLockSLMCompleted, value2, acquireLockSLMCompletedEventHandler2);
                }
                while ((System.Object)acquireLockSLMCompletedEventHandler != (System.Object)acquireLockSLMCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ReleaseCompletedEventHandler ReleaseCompleted {
            // Add for this.releaseCompleted. The order of handlers in the list is the order in which their
            // swaps succeeded, not the order in which the add calls began.
            add {
                // The read is only a first guess at the current list. Correctness rests on the
                // CompareExchange check, not on this read being up to date.
                ReleaseCompletedEventHandler releaseCompletedEventHandler = this.releaseCompleted;
                ReleaseCompletedEventHandler releaseCompletedEventHandler2;
                do {
                    releaseCompletedEventHandler2 = releaseCompletedEventHandler;
                    // Example with one subscriber present: snapshot r1 plus value r2 gives r1, r2.
                    // The snapshot object still holds only r1, which is what lets a failed swap
                    // simply retry from it.
                    ReleaseCompletedEventHandler value2 = (ReleaseCompletedEventHandler)System.Delegate.Combine(releaseCompletedEventHandler2, value);
                    // On success, the returned value equals the snapshot and ends the loop. Any
                    // other return becomes the snapshot for the next pass.
                    releaseCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.releaseCompleted, value2, releaseCompletedEventHandler2);
                }
                while ((System.Object)releaseCompletedEventHandler != (System.Object)releaseCompletedEventHandler2);
            }
            // Remove for this.releaseCompleted. Delegate.Remove with a multi-handler value removes that exact
            // sequence only when it appears contiguously in the list.
            remove {
                // The snapshot taken here may already be out of date. The swap below detects this,
                // so removal never relies on it being current.
                ReleaseCompletedEventHandler releaseCompletedEventHandler = this.releaseCompleted;
                ReleaseCompletedEventHandler releaseCompletedEventHandler2;
                do {
                    releaseCompletedEventHandler2 = releaseCompletedEventHandler;
                    // Single-handler case: the list r1, r2, r3 minus r2 gives r1, r3. The
                    // remaining entries keep their order.
                    ReleaseCompletedEventHandler value2 = (ReleaseCompletedEventHandler)System.Delegate.Remove(releaseCompletedEventHandler2, value);
                    // A failed swap discards the reduced list it just built. Only a list built
                    // from the latest snapshot is ever stored.
                    releaseCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.releaseCompleted, value2, releaseCompletedEventHandler2);
                }
                while ((System.Object)releaseCompletedEventHandler != (System.Object)releaseCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ExtendLockLeaseCompletedEventHandler ExtendLockLeaseCompleted {
            // Add for this.extendLockLeaseCompleted uses the same compare-and-swap retry as the other events.
            add {
                // With no contention, the whole add is a single read, one Combine, one
                // CompareExchange and one loop check.
                ExtendLockLeaseCompletedEventHandler extendLockLeaseCompletedEventHandler = this.extendLockLeaseCompleted;
                ExtendLockLeaseCompletedEventHandler extendLockLeaseCompletedEventHandler2;
                do {
                    extendLockLeaseCompletedEventHandler2 = extendLockLeaseCompletedEventHandler;
                    // Subscribing null leaves the list as it was. Combine returns the snapshot
                    // itself, and swapping that reference for itself succeeds on the first pass.
                    ExtendLockLeaseCompletedEventHandler value2 = (ExtendLockLeaseCompletedEventHandler)System.Delegate.Combine(extendLockLeaseCompletedEventHandler2, value);
                    // Under contention, each retry allocates a new combined delegate, and the ones
                    // built by failed passes are simply dropped.
                    extendLockLeaseCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.extendLockLeaseCompleted, value2, extendLockLeaseCompletedEventHandler2);
                }
                while ((System.Object)extendLockLeaseCompletedEventHandler != (System.Object)extendLockLeaseCompletedEventHandler2);
            }
            // Remove for this.extendLockLeaseCompleted. An absent handler is a no-op.
            remove {
                // This removal works from the current snapshot of this.extendLockLeaseCompleted.
                // The swap below retries if that field has changed in the meantime.
                ExtendLockLeaseCompletedEventHandler extendLockLeaseCompletedEventHandler = this.extendLockLeaseCompleted;
                ExtendLockLeaseCompletedEventHandler extendLockLeaseCompletedEventHandler2;
                do {
                    extendLockLeaseCompletedEventHandler2 = extendLockLeaseCompletedEventHandler;
                    // If the snapshot is a single handler equal to value, the result is null, and
                    // the swap then stores null.
                    ExtendLockLeaseCompletedEventHandler value2 = (ExtendLockLeaseCompletedEventHandler)System.Delegate.Remove(extendLockLeaseCompletedEventHandler2, value);
                    // The comparison inside CompareExchange is by reference. An equal but
                    // separately built list in the field still makes this swap fail and retry.
                    extendLockLeaseCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.extendLockLeaseCompleted, value2, extendLockLeaseCompletedEventHandler2);
                }
                while ((System.Object)extendLockLeaseCompletedEventHandler != (System.Object)extendLockLeaseCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event RegisterWorkflowStepCompletedEventHandler RegisterWorkflowStepCompleted {
            // Add for this.registerWorkflowStepCompleted. Each event has its own backing field, so contention on one event
            // never forces retries on another.
            add {
                RegisterWorkflowStepCompletedEventHandler registerWorkflowStepCompletedEventHandler = this.registerWorkflowStepCompleted;
                RegisterWorkflowStepCompletedEventHandler registerWorkflowStepCompletedEventHandler2;
                do {
                    registerWorkflowStepCompletedEventHandler2 = registerWorkflowStepCompletedEventHandler;
                    // Three concurrent adds to an empty list: whichever swaps first stores its
                    // handler alone. The next stores two after one retry, and the last may need
                    // two retries before storing all three.
                    RegisterWorkflowStepCompletedEventHandler value2 = (RegisterWorkflowStepCompletedEventHandler)System.Delegate.Combine(registerWorkflowStepCompletedEventHandler2, value);
                    // The field changes only when the current value is the same reference as the
                    // expected one, so an earlier add by another thread is never overwritten.
                    registerWorkflowStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerWorkflowStepCompleted, value2, registerWorkflowStepCompletedEventHandler2);
                }
                while ((System.Object)registerWorkflowStepCompletedEventHandler != (System.Object)registerWorkflowStepCompletedEventHandler2);
            }
            // Remove for this.registerWorkflowStepCompleted. The loop ends as soon as the field still held the snapshot at
            // swap time.
            remove {
                RegisterWorkflowStepCompletedEventHandler registerWorkflowStepCompletedEventHandler = this.registerWorkflowStepCompleted;
                RegisterWorkflowStepCompletedEventHandler registerWorkflowStepCompletedEventHandler2;
                do {
                    registerWorkflowStepCompletedEventHandler2 = registerWorkflowStepCompletedEventHandler;
                    // Removing one entry from a two-entry list leaves a plain single delegate.
                    // Removing from a one-entry list leaves null.
                    RegisterWorkflowStepCompletedEventHandler value2 = (RegisterWorkflowStepCompletedEventHandler)System.Delegate.Remove(registerWorkflowStepCompletedEventHandler2, value);
                    // If another remove of the same handler landed first, this pass retries on the
                    // reduced list. Remove then finds nothing more to take out, unless another
                    // copy remains.
                    registerWorkflowStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerWorkflowStepCompleted, value2, registerWorkflowStepCompletedEventHandler2);
                }
                while ((System.Object)registerWorkflowStepCompletedEventHandler != (System.Object)registerWorkflowStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event UnregisterStepCompletedEventHandler UnregisterStepCompleted {
            // Add for this.unregisterStepCompleted uses the same pattern. Passing a null handler leaves the list
            // unchanged.
            add {
                UnregisterStepCompletedEventHandler unregisterStepCompletedEventHandler = this.unregisterStepCompleted;
                UnregisterStepCompletedEventHandler unregisterStepCompletedEventHandler2;
                do {
                    unregisterStepCompletedEventHandler2 = unregisterStepCompletedEventHandler;
                    // Order example: list u1 with value u2 gives u1, u2, while list u2 with value
                    // u1 gives u2, u1. Which thread's swap lands first therefore fixes the call
                    // order.
                    UnregisterStepCompletedEventHandler value2 = (UnregisterStepCompletedEventHandler)System.Delegate.Combine(unregisterStepCompletedEventHandler2, value);
                    unregisterStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.unregisterStepCompleted, value2, unregisterStepCompletedEventHandler2);
                }
                while ((System.Object)unregisterStepCompletedEventHandler != (System.Object)unregisterStepCompletedEventHandler2);
            }
            // Remove for this.unregisterStepCompleted. When the final handler is removed, the field holds null.
            remove {
                UnregisterStepCompletedEventHandler unregisterStepCompletedEventHandler = this.unregisterStepCompleted;
                UnregisterStepCompletedEventHandler unregisterStepCompletedEventHandler2;
                do {
                    unregisterStepCompletedEventHandler2 = unregisterStepCompletedEventHandler;
                    // If value is absent, as when a handler is removed twice after one add, Remove
                    // returns the list as it stood.
                    UnregisterStepCompletedEventHandler value2 = (UnregisterStepCompletedEventHandler)System.Delegate.Remove(unregisterStepCompletedEventHandler2, value);
                    unregisterStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.unregisterStepCompleted, value2, unregisterStepCompletedEventHandler2);
                }
                while ((System.Object)unregisterStepCompletedEventHandler != (System.Object)unregisterStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event DisableStepCompletedEventHandler DisableStepCompleted {
            // Add for this.disableStepCompleted uses the lock-free combine-and-swap loop.
            add {
                DisableStepCompletedEventHandler disableStepCompletedEventHandler = this.disableStepCompleted;
                DisableStepCompletedEventHandler disableStepCompletedEventHandler2;
                do {
                    disableStepCompletedEventHandler2 = disableStepCompletedEventHandler;
                    DisableStepCompletedEventHandler value2 = (DisableStepCompletedEventHandler)System.Delegate.Combine(disableStepCompletedEventHandler2, value);
                    // A failed attempt leaves the field untouched, because CompareExchange writes
                    // only when its comparison holds.
                    disableStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.disableStepCompleted, value2, disableStepCompletedEventHandler2);
                }
                while ((System.Object)disableStepCompletedEventHandler != (System.Object)disableStepCompletedEventHandler2);
            }
            // Remove for this.disableStepCompleted uses the same loop with Delegate.Remove.
            remove {
                DisableStepCompletedEventHandler disableStepCompletedEventHandler = this.disableStepCompleted;
                DisableStepCompletedEventHandler disableStepCompletedEventHandler2;
                do {
                    disableStepCompletedEventHandler2 = disableStepCompletedEventHandler;
                    // Removal looks for value from the end of the list, so with duplicates it is
                    // always the most recently appended copy that goes.
                    DisableStepCompletedEventHandler value2 = (DisableStepCompletedEventHandler)System.Delegate.Remove(disableStepCompletedEventHandler2, value);
                    disableStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.disableStepCompleted, value2, disableStepCompletedEventHandler2);
                }
                while ((System.Object)disableStepCompletedEventHandler != (System.Object)disableStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event EnableStepCompletedEventHandler EnableStepCompleted {
            // Add for this.enableStepCompleted. Duplicate subscriptions are kept and each one fires.
            add {
                EnableStepCompletedEventHandler enableStepCompletedEventHandler = this.enableStepCompleted;
                EnableStepCompletedEventHandler enableStepCompletedEventHandler2;
                do {
                    enableStepCompletedEventHandler2 = enableStepCompletedEventHandler;
                    // Three subscriptions of e1 give e1, e1, e1, so one call of the list runs e1
                    // three times, and three removals are needed to clear it.
                    EnableStepCompletedEventHandler value2 = (EnableStepCompletedEventHandler)System.Delegate.Combine(enableStepCompletedEventHandler2, value);
                    enableStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableStepCompleted, value2, enableStepCompletedEventHandler2);
                }
                while ((System.Object)enableStepCompletedEventHandler != (System.Object)enableStepCompletedEventHandler2);
            }
            // Remove for this.enableStepCompleted takes out one occurrence per call.
            remove {
                EnableStepCompletedEventHandler enableStepCompletedEventHandler = this.enableStepCompleted;
                EnableStepCompletedEventHandler enableStepCompletedEventHandler2;
                do {
                    enableStepCompletedEventHandler2 = enableStepCompletedEventHandler;
                    // Example: the list e1, e2, e1 minus e1 gives e1, e2, because the last
                    // matching occurrence is the one removed.
                    EnableStepCompletedEventHandler value2 = (EnableStepCompletedEventHandler)System.Delegate.Remove(enableStepCompletedEventHandler2, value);
                    enableStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableStepCompleted, value2, enableStepCompletedEventHandler2);
                }
                while ((System.Object)enableStepCompletedEventHandler != (System.Object)enableStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event RegisterPrecheckCompletedEventHandler RegisterPrecheckCompleted {
            // Add for this.registerPrecheckCompleted uses the same retry-until-unchanged swap.
            add {
                RegisterPrecheckCompletedEventHandler registerPrecheckCompletedEventHandler = this.registerPrecheckCompleted;
                RegisterPrecheckCompletedEventHandler registerPrecheckCompletedEventHandler2;
                do {
                    registerPrecheckCompletedEventHandler2 = registerPrecheckCompletedEventHandler;
                    // The snapshot itself is never altered, so a thread still calling the old list
                    // runs only the handlers that were present when it read the field.
                    RegisterPrecheckCompletedEventHandler value2 = (RegisterPrecheckCompletedEventHandler)System.Delegate.Combine(registerPrecheckCompletedEventHandler2, value);
                    registerPrecheckCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerPrecheckCompleted, value2, registerPrecheckCompletedEventHandler2);
                }
                while ((System.Object)registerPrecheckCompletedEventHandler != (System.Object)registerPrecheckCompletedEventHandler2);
            }
            // Remove for this.registerPrecheckCompleted. Removing a handler that is not subscribed changes nothing.
            remove {
                RegisterPrecheckCompletedEventHandler registerPrecheckCompletedEventHandler = this.registerPrecheckCompleted;
                RegisterPrecheckCompletedEventHandler registerPrecheckCompletedEventHandler2;
                do {
                    registerPrecheckCompletedEventHandler2 = registerPrecheckCompletedEventHandler;
                    // When the list is null, Remove returns null, and the pass ends at once with
                    // nothing written except null over null.
                    RegisterPrecheckCompletedEventHandler value2 = (RegisterPrecheckCompletedEventHandler)System.Delegate.Remove(registerPrecheckCompletedEventHandler2, value);
                    registerPrecheckCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerPrecheckCompleted, value2, registerPrecheckCompletedEventHandler2);
                }
                while ((System.Object)registerPrecheckCompletedEventHandler != (System.Object)registerPrecheckCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event RegisterLockHandlerCompletedEventHandler RegisterLockHandlerCompleted {
            // Add for this.registerLockHandlerCompleted follows the same pattern.
            add {
                RegisterLockHandlerCompletedEventHandler registerLockHandlerCompletedEventHandler = this.registerLockHandlerCompleted;
                RegisterLockHandlerCompletedEventHandler registerLockHandlerCompletedEventHandler2;
                do {
                    registerLockHandlerCompletedEventHandler2 = registerLockHandlerCompletedEventHandler;
                    // Combine places value after every existing entry, so a handler added now is
                    // called after all handlers already subscribed.
                    RegisterLockHandlerCompletedEventHandler value2 = (RegisterLockHandlerCompletedEventHandler)System.Delegate.Combine(registerLockHandlerCompletedEventHandler2, value);
                    registerLockHandlerCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerLockHandlerCompleted, value2, registerLockHandlerCompletedEventHandler2);
                }
                while ((System.Object)registerLockHandlerCompletedEventHandler != (System.Object)registerLockHandlerCompletedEventHandler2);
            }
            // Remove for this.registerLockHandlerCompleted follows the same pattern.
            remove {
                RegisterLockHandlerCompletedEventHandler registerLockHandlerCompletedEventHandler = this.registerLockHandlerCompleted;
                RegisterLockHandlerCompletedEventHandler registerLockHandlerCompletedEventHandler2;
                do {
                    registerLockHandlerCompletedEventHandler2 = registerLockHandlerCompletedEventHandler;
                    // The reduced list is built before the swap and is stored whole or not at all,
                    // so no other thread can see a half-removed list.
                    RegisterLockHandlerCompletedEventHandler value2 = (RegisterLockHandlerCompletedEventHandler)System.Delegate.Remove(registerLockHandlerCompletedEventHandler2, value);
                    registerLockHandlerCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.registerLockHandlerCompleted, value2, registerLockHandlerCompletedEventHandler2);
                }
                while ((System.Object)registerLockHandlerCompletedEventHandler != (System.Object)registerLockHandlerCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ExecuteWorkflowCompletedEventHandler ExecuteWorkflowCompleted {
            // Add for this.executeWorkflowCompleted. The field is only ever replaced whole by CompareExchange, never
            // edited in place.
            add {
                ExecuteWorkflowCompletedEventHandler executeWorkflowCompletedEventHandler = this.executeWorkflowCompleted;
                ExecuteWorkflowCompletedEventHandler executeWorkflowCompletedEventHandler2;
                do {
                    executeWorkflowCompletedEventHandler2 = executeWorkflowCompletedEventHandler;
                    // Any thread may subscribe to this event at any time. No call has to come
                    // before another, and no initialization of the field is needed, since it
                    // starts as null.
                    ExecuteWorkflowCompletedEventHandler value2 = (ExecuteWorkflowCompletedEventHandler)System.Delegate.Combine(executeWorkflowCompletedEventHandler2, value);
                    executeWorkflowCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.executeWorkflowCompleted, value2, executeWorkflowCompletedEventHandler2);
                }
                while ((System.Object)executeWorkflowCompletedEventHandler != (System.Object)executeWorkflowCompletedEventHandler2);
            }
            // Remove for this.executeWorkflowCompleted uses the same swap loop.
            remove {
                ExecuteWorkflowCompletedEventHandler executeWorkflowCompletedEventHandler = this.executeWorkflowCompleted;
                ExecuteWorkflowCompletedEventHandler executeWorkflowCompletedEventHandler2;
                do {
                    executeWorkflowCompletedEventHandler2 = executeWorkflowCompletedEventHandler;
                    // A remove that races with an add of the same handler may run first, find
                    // nothing to remove, and let the add land afterward. The outcome depends on
                    // which swap succeeds first.
                    ExecuteWorkflowCompletedEventHandler value2 = (ExecuteWorkflowCompletedEventHandler)System.Delegate.Remove(executeWorkflowCompletedEventHandler2, value);
                    executeWorkflowCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.executeWorkflowCompleted, value2, executeWorkflowCompletedEventHandler2);
                }
                while ((System.Object)executeWorkflowCompletedEventHandler != (System.Object)executeWorkflowCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ExecuteStepCompletedEventHandler ExecuteStepCompleted {
            // Add for this.executeStepCompleted uses the same compare-and-swap retry.
            add {
                ExecuteStepCompletedEventHandler executeStepCompletedEventHandler = this.executeStepCompleted;
                ExecuteStepCompletedEventHandler executeStepCompletedEventHandler2;
                do {
                    executeStepCompletedEventHandler2 = executeStepCompletedEventHandler;
                    // As with the other events, the cast holds because Combine returns a delegate
                    // of the same type as its two inputs.
                    ExecuteStepCompletedEventHandler value2 = (ExecuteStepCompletedEventHandler)System.Delegate.Combine(executeStepCompletedEventHandler2, value);
                    executeStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.executeStepCompleted, value2, executeStepCompletedEventHandler2);
                }
                while ((System.Object)executeStepCompletedEventHandler != (System.Object)executeStepCompletedEventHandler2);
            }
            // Remove for this.executeStepCompleted. The last removal leaves null.
            remove {
                ExecuteStepCompletedEventHandler executeStepCompletedEventHandler = this.executeStepCompleted;
                ExecuteStepCompletedEventHandler executeStepCompletedEventHandler2;
                do {
                    executeStepCompletedEventHandler2 = executeStepCompletedEventHandler;
                    // If value holds several entries, they are removed only as one contiguous run.
                    // When the run is not found, the list is returned unchanged.
                    ExecuteStepCompletedEventHandler value2 = (ExecuteStepCompletedEventHandler)System.Delegate.Remove(executeStepCompletedEventHandler2, value);
                    executeStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.executeStepCompleted, value2, executeStepCompletedEventHandler2);
                }
                while ((System.Object)executeStepCompletedEventHandler != (System.Object)executeStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event UndoStepCompletedEventHandler UndoStepCompleted {
            // Add for this.undoStepCompleted follows the same pattern.
            add {
                UndoStepCompletedEventHandler undoStepCompletedEventHandler = this.undoStepCompleted;
                UndoStepCompletedEventHandler undoStepCompletedEventHandler2;
                do {
                    undoStepCompletedEventHandler2 = undoStepCompletedEventHandler;
                    // The new list is complete before the swap attempt, so the field moves from
                    // one whole list to the next in a single step.
                    UndoStepCompletedEventHandler value2 = (UndoStepCompletedEventHandler)System.Delegate.Combine(undoStepCompletedEventHandler2, value);
                    undoStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.undoStepCompleted, value2, undoStepCompletedEventHandler2);
                }
                while ((System.Object)undoStepCompletedEventHandler != (System.Object)undoStepCompletedEventHandler2);
            }
            // Remove for this.undoStepCompleted follows the same pattern.
            remove {
                UndoStepCompletedEventHandler undoStepCompletedEventHandler = this.undoStepCompleted;
                UndoStepCompletedEventHandler undoStepCompletedEventHandler2;
                do {
                    undoStepCompletedEventHandler2 = undoStepCompletedEventHandler;
                    // A one-entry list whose handler is removed becomes null rather than an empty
                    // delegate.
                    UndoStepCompletedEventHandler value2 = (UndoStepCompletedEventHandler)System.Delegate.Remove(undoStepCompletedEventHandler2, value);
                    undoStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.undoStepCompleted, value2, undoStepCompletedEventHandler2);
                }
                while ((System.Object)undoStepCompletedEventHandler != (System.Object)undoStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event FinalizeStepCompletedEventHandler FinalizeStepCompleted {
            // Add for this.finalizeStepCompleted follows the same pattern.
            add {
                FinalizeStepCompletedEventHandler finalizeStepCompletedEventHandler = this.finalizeStepCompleted;
                FinalizeStepCompletedEventHandler finalizeStepCompletedEventHandler2;
                do {
                    finalizeStepCompletedEventHandler2 = finalizeStepCompletedEventHandler;
                    // Starting from null, the first successful swap stores value itself as the
                    // whole list.
                    FinalizeStepCompletedEventHandler value2 = (FinalizeStepCompletedEventHandler)System.Delegate.Combine(finalizeStepCompletedEventHandler2, value);
                    finalizeStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.finalizeStepCompleted, value2, finalizeStepCompletedEventHandler2);
                }
                while ((System.Object)finalizeStepCompletedEventHandler != (System.Object)finalizeStepCompletedEventHandler2);
            }
            // Remove for this.finalizeStepCompleted follows the same pattern.
            remove {
                FinalizeStepCompletedEventHandler finalizeStepCompletedEventHandler = this.finalizeStepCompleted;
                FinalizeStepCompletedEventHandler finalizeStepCompletedEventHandler2;
                do {
                    finalizeStepCompletedEventHandler2 = finalizeStepCompletedEventHandler;
                    // Retries rebuild the reduced list from the latest value returned by
                    // CompareExchange, not from the first read.
                    FinalizeStepCompletedEventHandler value2 = (FinalizeStepCompletedEventHandler)System.Delegate.Remove(finalizeStepCompletedEventHandler2, value);
                    finalizeStepCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.finalizeStepCompleted, value2, finalizeStepCompletedEventHandler2);
                }
                while ((System.Object)finalizeStepCompletedEventHandler != (System.Object)finalizeStepCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event QueryOptionsCompletedEventHandler QueryOptionsCompleted {
            // Add for this.queryOptionsCompleted follows the same pattern. Concurrent subscribers are never lost.
            add {
                QueryOptionsCompletedEventHandler queryOptionsCompletedEventHandler = this.queryOptionsCompleted;
                QueryOptionsCompletedEventHandler queryOptionsCompletedEventHandler2;
                do {
                    queryOptionsCompletedEventHandler2 = queryOptionsCompletedEventHandler;
                    // Example: two threads add q1 and q2 to a list holding q0. The loser of the
                    // race retries and produces q0, q1, q2 or q0, q2, q1, depending on which swap
                    // landed first.
                    QueryOptionsCompletedEventHandler value2 = (QueryOptionsCompletedEventHandler)System.Delegate.Combine(queryOptionsCompletedEventHandler2, value);
                    queryOptionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryOptionsCompleted, value2, queryOptionsCompletedEventHandler2);
                }
                while ((System.Object)queryOptionsCompletedEventHandler != (System.Object)queryOptionsCompletedEventHandler2);
            }
            // Remove for this.queryOptionsCompleted follows the same pattern. Concurrent removals are never lost.
            remove {
                QueryOptionsCompletedEventHandler queryOptionsCompletedEventHandler = this.queryOptionsCompleted;
                QueryOptionsCompletedEventHandler queryOptionsCompletedEventHandler2;
                do {
                    queryOptionsCompletedEventHandler2 = queryOptionsCompletedEventHandler;
                    // A remove that loses a race to an add simply retries, so both changes end up
                    // in the field.
                    QueryOptionsCompletedEventHandler value2 = (QueryOptionsCompletedEventHandler)System.Delegate.Remove(queryOptionsCompletedEventHandler2, value);
                    queryOptionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryOptionsCompleted, value2, queryOptionsCompletedEventHandler2);
                }
                while ((System.Object)queryOptionsCompletedEventHandler != (System.Object)queryOptionsCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event UpdateOptionsCompletedEventHandler UpdateOptionsCompleted {
            // Add for this.updateOptionsCompleted uses the same loop.
            add {
                UpdateOptionsCompletedEventHandler updateOptionsCompletedEventHandler = this.updateOptionsCompleted;
                UpdateOptionsCompletedEventHandler updateOptionsCompletedEventHandler2;
                do {
                    updateOptionsCompletedEventHandler2 = updateOptionsCompletedEventHandler;
                    // Each pass does one allocation through Combine and one atomic exchange. Work
                    // grows only with contention on this one event.
                    UpdateOptionsCompletedEventHandler value2 = (UpdateOptionsCompletedEventHandler)System.Delegate.Combine(updateOptionsCompletedEventHandler2, value);
                    updateOptionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateOptionsCompleted, value2, updateOptionsCompletedEventHandler2);
                }
                while ((System.Object)updateOptionsCompletedEventHandler != (System.Object)updateOptionsCompletedEventHandler2);
            }
            // Remove for this.updateOptionsCompleted uses the same loop.
            remove {
                UpdateOptionsCompletedEventHandler updateOptionsCompletedEventHandler = this.updateOptionsCompleted;
                UpdateOptionsCompletedEventHandler updateOptionsCompletedEventHandler2;
                do {
                    updateOptionsCompletedEventHandler2 = updateOptionsCompletedEventHandler;
                    // Unsubscribing all handlers one by one leaves the field null, which is the
                    // same state as before any handler was added.
                    UpdateOptionsCompletedEventHandler value2 = (UpdateOptionsCompletedEventHandler)System.Delegate.Remove(updateOptionsCompletedEventHandler2, value);
                    updateOptionsCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateOptionsCompleted, value2, updateOptionsCompletedEventHandler2);
                }
                while ((System.Object)updateOptionsCompletedEventHandler != (System.Object)updateOptionsCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event CheckCompliance_TaskCompletedEventHandler CheckCompliance_TaskCompleted {
            // Add for this.akd uses the same compare-and-swap loop. This event's accessors read
            // and write only this.akd.
            add {
                CheckCompliance_TaskCompletedEventHandler checkCompliance_TaskCompletedEventHandler = this.akd;
                CheckCompliance_TaskCompletedEventHandler checkCompliance_TaskCompletedEventHandler2;
                do {
                    checkCompliance_TaskCompletedEventHandler2 = checkCompliance_TaskCompletedEventHandler;
                    // Example: this.akd holds c1 and value is c2, so the new list is c1, c2. If
                    // value is null, the snapshot comes back unchanged.
                    CheckCompliance_TaskCompletedEventHandler value2 = (CheckCompliance_TaskCompletedEventHandler)System.Delegate.Combine(checkCompliance_TaskCompletedEventHandler2, value);
                    // The ref argument makes CompareExchange act on the field this.akd itself, not
                    // on a copy held in a local.
                    checkCompliance_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.akd, value2, checkCompliance_TaskCompletedEventHandler2);
                }
                while ((System.Object)checkCompliance_TaskCompletedEventHandler != (System.Object)checkCompliance_TaskCompletedEventHandler2);
            }
            // Remove for this.akd mirrors the add above. It must keep using the same field, or
            // subscriptions would go into one list and removals would come out of another.
            remove {
                CheckCompliance_TaskCompletedEventHandler checkCompliance_TaskCompletedEventHandler = this.akd;
                CheckCompliance_TaskCompletedEventHandler checkCompliance_TaskCompletedEventHandler2;
                do {
                    checkCompliance_TaskCompletedEventHandler2 = checkCompliance_TaskCompletedEventHandler;
                    // If this.akd holds only value, Remove returns null, and the swap stores null.
                    // An absent value leaves the list as it was.
                    CheckCompliance_TaskCompletedEventHandler value2 = (CheckCompliance_TaskCompletedEventHandler)System.Delegate.Remove(checkCompliance_TaskCompletedEventHandler2, value);
                    checkCompliance_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.akd, value2, checkCompliance_TaskCompletedEventHandler2);
                }
                while ((System.Object)checkCompliance_TaskCompletedEventHandler != (System.Object)checkCompliance_TaskCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event QueryComplianceStatusCompletedEventHandler QueryComplianceStatusCompleted {
            // Add for this.queryComplianceStatusCompleted uses the same loop.
            add {
                QueryComplianceStatusCompletedEventHandler queryComplianceStatusCompletedEventHandler = this.queryComplianceStatusCompleted;
                QueryComplianceStatusCompletedEventHandler queryComplianceStatusCompletedEventHandler2;
                do {
                    queryComplianceStatusCompletedEventHandler2 = queryComplianceStatusCompletedEventHandler;
                    QueryComplianceStatusCompletedEventHandler value2 = (QueryComplianceStatusCompletedEventHandler)System.Delegate.Combine(queryComplianceStatusCompletedEventHandler2, value);
                    // The swap installs the combined list only if no other add or remove changed
                    // this field since the snapshot. Otherwise the loop repeats.
                    queryComplianceStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryComplianceStatusCompleted, value2, queryComplianceStatusCompletedEventHandler2);
                }
                while ((System.Object)queryComplianceStatusCompletedEventHandler != (System.Object)queryComplianceStatusCompletedEventHandler2);
            }
            // Remove for this.queryComplianceStatusCompleted uses the same loop.
            remove {
                QueryComplianceStatusCompletedEventHandler queryComplianceStatusCompletedEventHandler = this.queryComplianceStatusCompleted;
                QueryComplianceStatusCompletedEventHandler queryComplianceStatusCompletedEventHandler2;
                do {
                    queryComplianceStatusCompletedEventHandler2 = queryComplianceStatusCompletedEventHandler;
                    QueryComplianceStatusCompletedEventHandler value2 = (QueryComplianceStatusCompletedEventHandler)System.Delegate.Remove(queryComplianceStatusCompletedEventHandler2, value);
                    // Concurrent removals of different handlers each retry until their own removal
                    // applies to the latest list, so none is undone by another.
                    queryComplianceStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryComplianceStatusCompleted, value2, queryComplianceStatusCompletedEventHandler2);
                }
                while ((System.Object)queryComplianceStatusCompletedEventHandler != (System.Object)queryComplianceStatusCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ClearComplianceStatusCompletedEventHandler ClearComplianceStatusCompleted {
            // Add for this.clearComplianceStatusCompleted uses the same loop.
            add {
                ClearComplianceStatusCompletedEventHandler clearComplianceStatusCompletedEventHandler = this.clearComplianceStatusCompleted;
                ClearComplianceStatusCompletedEventHandler clearComplianceStatusCompletedEventHandler2;
                do {
                    clearComplianceStatusCompletedEventHandler2 = clearComplianceStatusCompletedEventHandler;
                    ClearComplianceStatusCompletedEventHandler value2 = (ClearComplianceStatusCompletedEventHandler)System.Delegate.Combine(clearComplianceStatusCompletedEventHandler2, value);
                    // Because Combine appends, a handler subscribed twice is called twice, with
                    // its two copies in the positions where each add landed.
                    clearComplianceStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.clearComplianceStatusCompleted, value2, clearComplianceStatusCompletedEventHandler2);
                }
                while ((System.Object)clearComplianceStatusCompletedEventHandler != (System.Object)clearComplianceStatusCompletedEventHandler2);
            }
            // Remove for this.clearComplianceStatusCompleted uses the same loop.
            remove {
                ClearComplianceStatusCompletedEventHandler clearComplianceStatusCompletedEventHandler = this.clearComplianceStatusCompleted;
                ClearComplianceStatusCompletedEventHandler clearComplianceStatusCompletedEventHandler2;
                do {
                    clearComplianceStatusCompletedEventHandler2 = clearComplianceStatusCompletedEventHandler;
                    ClearComplianceStatusCompletedEventHandler value2 = (ClearComplianceStatusCompletedEventHandler)System.Delegate.Remove(clearComplianceStatusCompletedEventHandler2, value);
                    // Removing a handler that was never subscribed still performs one full
                    // exchange, writing the same list back.
                    clearComplianceStatusCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.clearComplianceStatusCompleted, value2, clearComplianceStatusCompletedEventHandler2);
                }
                while ((System.Object)clearComplianceStatusCompletedEventHandler != (System.Object)clearComplianceStatusCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event QueryExpressionMetadataCompletedEventHandler QueryExpressionMetadataCompleted {
            // Add for this.queryExpressionMetadataCompleted uses the same loop.
            add {
                QueryExpressionMetadataCompletedEventHandler queryExpressionMetadataCompletedEventHandler = this.queryExpressionMetadataCompleted;
                QueryExpressionMetadataCompletedEventHandler queryExpressionMetadataCompletedEventHandler2;
                do {
                    queryExpressionMetadataCompletedEventHandler2 = queryExpressionMetadataCompletedEventHandler;
                    QueryExpressionMetadataCompletedEventHandler value2 = (QueryExpressionMetadataCompletedEventHandler)System.Delegate.Combine(queryExpressionMetadataCompletedEventHandler2, value);
                    // The comparison that ends the loop is by reference, which matches how
                    // CompareExchange itself compares the field with the expected value.
                    queryExpressionMetadataCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryExpressionMetadataCompleted, value2, queryExpressionMetadataCompletedEventHandler2);
                }
                while ((System.Object)queryExpressionMetadataCompletedEventHandler != (System.Object)queryExpressionMetadataCompletedEventHandler2);
            }
            // Remove for this.queryExpressionMetadataCompleted uses the same loop.
            remove {
                QueryExpressionMetadataCompletedEventHandler queryExpressionMetadataCompletedEventHandler = this.queryExpressionMetadataCompleted;
                QueryExpressionMetadataCompletedEventHandler queryExpressionMetadataCompletedEventHandler2;
                do {
                    queryExpressionMetadataCompletedEventHandler2 = queryExpressionMetadataCompletedEventHandler;
                    QueryExpressionMetadataCompletedEventHandler value2 = (QueryExpressionMetadataCompletedEventHandler)System.Delegate.Remove(queryExpressionMetadataCompletedEventHandler2, value);
                    // Removing the last handler here leaves null, and a later add starts again
                    // from that null state.
                    queryExpressionMetadataCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.queryExpressionMetadataCompleted, value2, queryExpressionMetadataCompletedEventHandler2);
                }
                while ((System.Object)queryExpressionMetadataCompletedEventHandler != (System.Object)queryExpressionMetadataCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event RetrieveDescriptionCompletedEventHandler RetrieveDescriptionCompleted {
            // Add for this.retrieveDescriptionCompleted uses the same loop.
            add {
                RetrieveDescriptionCompletedEventHandler retrieveDescriptionCompletedEventHandler = this.retrieveDescriptionCompleted;
                RetrieveDescriptionCompletedEventHandler retrieveDescriptionCompletedEventHandler2;
                do {
                    retrieveDescriptionCompletedEventHandler2 = retrieveDescriptionCompletedEventHandler;
                    RetrieveDescriptionCompletedEventHandler value2 = (RetrieveDescriptionCompletedEventHandler)System.Delegate.Combine(retrieveDescriptionCompletedEventHandler2, value);
                    // Each combined list is built from the snapshot, so two racing adds never both
                    // build on the same old list and both store it successfully.
                    retrieveDescriptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.retrieveDescriptionCompleted, value2, retrieveDescriptionCompletedEventHandler2);
                }
                while ((System.Object)retrieveDescriptionCompletedEventHandler != (System.Object)retrieveDescriptionCompletedEventHandler2);
            }
            // Remove for this.retrieveDescriptionCompleted uses the same loop.
            remove {
                RetrieveDescriptionCompletedEventHandler retrieveDescriptionCompletedEventHandler = this.retrieveDescriptionCompleted;
                RetrieveDescriptionCompletedEventHandler retrieveDescriptionCompletedEventHandler2;
                do {
                    retrieveDescriptionCompletedEventHandler2 = retrieveDescriptionCompletedEventHandler;
                    RetrieveDescriptionCompletedEventHandler value2 = (RetrieveDescriptionCompletedEventHandler)System.Delegate.Remove(retrieveDescriptionCompletedEventHandler2, value);
                    // On a failed swap, the reduced list built from the stale snapshot is
                    // discarded, and Remove runs again on the current list.
                    retrieveDescriptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.retrieveDescriptionCompleted, value2, retrieveDescriptionCompletedEventHandler2);
                }
                while ((System.Object)retrieveDescriptionCompletedEventHandler != (System.Object)retrieveDescriptionCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event DestroyProfileCompletedEventHandler DestroyProfileCompleted {
            // Add for this.destroyProfileCompleted uses the same loop.
            add {
                DestroyProfileCompletedEventHandler destroyProfileCompletedEventHandler = this.destroyProfileCompleted;
                DestroyProfileCompletedEventHandler destroyProfileCompletedEventHandler2;
                do {
                    destroyProfileCompletedEventHandler2 = destroyProfileCompletedEventHandler;
                    DestroyProfileCompletedEventHandler value2 = (DestroyProfileCompletedEventHandler)System.Delegate.Combine(destroyProfileCompletedEventHandler2, value);
                    // Example: an empty field plus d1 gives d1. A second add of d2 then gives d1,
                    // d2 on its first pass if no other thread intervenes.
                    destroyProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.destroyProfileCompleted, value2, destroyProfileCompletedEventHandler2);
                }
                while ((System.Object)destroyProfileCompletedEventHandler != (System.Object)destroyProfileCompletedEventHandler2);
            }
            // Remove for this.destroyProfileCompleted uses the same loop.
            remove {
                DestroyProfileCompletedEventHandler destroyProfileCompletedEventHandler = this.destroyProfileCompleted;
                DestroyProfileCompletedEventHandler destroyProfileCompletedEventHandler2;
                do {
                    destroyProfileCompletedEventHandler2 = destroyProfileCompletedEventHandler;
                    DestroyProfileCompletedEventHandler value2 = (DestroyProfileCompletedEventHandler)System.Delegate.Remove(destroyProfileCompletedEventHandler2, value);
                    // Remove uses delegate equality, not reference identity. A newly created
                    // delegate for the same method and target therefore removes the subscribed
                    // one.
                    destroyProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.destroyProfileCompleted, value2, destroyProfileCompletedEventHandler2);
                }
                while ((System.Object)destroyProfileCompletedEventHandler != (System.Object)destroyProfileCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event AssociateProfileCompletedEventHandler AssociateProfileCompleted {
            // Add for this.associateProfileCompleted uses the same loop.
            add {
                AssociateProfileCompletedEventHandler associateProfileCompletedEventHandler = this.associateProfileCompleted;
                AssociateProfileCompletedEventHandler associateProfileCompletedEventHandler2;
                do {
                    associateProfileCompletedEventHandler2 = associateProfileCompletedEventHandler;
                    AssociateProfileCompletedEventHandler value2 = (AssociateProfileCompletedEventHandler)System.Delegate.Combine(associateProfileCompletedEventHandler2, value);
                    // The field is only ever replaced by CompareExchange here, so a reader never
                    // sees a list that is being modified.
                    associateProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.associateProfileCompleted, value2, associateProfileCompletedEventHandler2);
                }
                while ((System.Object)associateProfileCompletedEventHandler != (System.Object)associateProfileCompletedEventHandler2);
            }
            // Remove for this.associateProfileCompleted uses the same loop.
            remove {
                AssociateProfileCompletedEventHandler associateProfileCompletedEventHandler = this.associateProfileCompleted;
                AssociateProfileCompletedEventHandler associateProfileCompletedEventHandler2;
                do {
                    associateProfileCompletedEventHandler2 = associateProfileCompletedEventHandler;
                    AssociateProfileCompletedEventHandler value2 = (AssociateProfileCompletedEventHandler)System.Delegate.Remove(associateProfileCompletedEventHandler2, value);
                    // If the list holds a1, a2, a1 and value is a1, the result is a1, a2.
                    associateProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.associateProfileCompleted, value2, associateProfileCompletedEventHandler2);
                }
                while ((System.Object)associateProfileCompletedEventHandler != (System.Object)associateProfileCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event DissociateProfileCompletedEventHandler DissociateProfileCompleted {
            // Add for this.dissociateProfileCompleted uses the same loop.
            add {
                DissociateProfileCompletedEventHandler dissociateProfileCompletedEventHandler = this.dissociateProfileCompleted;
                DissociateProfileCompletedEventHandler dissociateProfileCompletedEventHandler2;
                do {
                    dissociateProfileCompletedEventHandler2 = dissociateProfileCompletedEventHandler;
                    DissociateProfileCompletedEventHandler value2 = (DissociateProfileCompletedEventHandler)System.Delegate.Combine(dissociateProfileCompletedEventHandler2, value);
                    // Adds for this event compete only over this.dissociateProfileCompleted. A
                    // busy list on another event causes no retries here.
                    dissociateProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.dissociateProfileCompleted, value2, dissociateProfileCompletedEventHandler2);
                }
                while ((System.Object)dissociateProfileCompletedEventHandler != (System.Object)dissociateProfileCompletedEventHandler2);
            }
            // Remove for this.dissociateProfileCompleted uses the same loop.
            remove {
                DissociateProfileCompletedEventHandler dissociateProfileCompletedEventHandler = this.dissociateProfileCompleted;
                DissociateProfileCompletedEventHandler dissociateProfileCompletedEventHandler2;
                do {
                    dissociateProfileCompletedEventHandler2 = dissociateProfileCompletedEventHandler;
                    DissociateProfileCompletedEventHandler value2 = (DissociateProfileCompletedEventHandler)System.Delegate.Remove(dissociateProfileCompletedEventHandler2, value);
                    // The loop ends when the field held the expected list at the moment of the
                    // exchange. It then holds the reduced list.
                    dissociateProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.dissociateProfileCompleted, value2, dissociateProfileCompletedEventHandler2);
                }
                while ((System.Object)dissociateProfileCompletedEventHandler != (System.Object)dissociateProfileCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event CheckProfileCompliance_TaskCompletedEventHandler CheckProfileCompliance_TaskCompleted {
            // Add for this.akl uses the same compare-and-swap loop, and this event's accessors
            // touch no other field.
            add {
                CheckProfileCompliance_TaskCompletedEventHandler checkProfileCompliance_TaskCompletedEventHandler = this.akl;
                CheckProfileCompliance_TaskCompletedEventHandler checkProfileCompliance_TaskCompletedEventHandler2;
                do {
                    checkProfileCompliance_TaskCompletedEventHandler2 = checkProfileCompliance_TaskCompletedEventHandler;
                    // Example: this.akl holds p1, and value is p2 combined with p3, so the result
                    // is p1, p2, p3.
                    CheckProfileCompliance_TaskCompletedEventHandler value2 = (CheckProfileCompliance_TaskCompletedEventHandler)System.Delegate.Combine(checkProfileCompliance_TaskCompletedEventHandler2, value);
                    // CompareExchange writes to this.akl only if it still holds the snapshot. It
                    // returns the field's prior value either way, and the loop condition compares
                    // that value with the snapshot.
                    checkProfileCompliance_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.akl, value2, checkProfileCompliance_TaskCompletedEventHandler2);
                }
                while ((System.Object)checkProfileCompliance_TaskCompletedEventHandler != (System.Object)checkProfileCompliance_TaskCompletedEventHandler2);
            }
            // Remove for this.akl repeats the same loop with Delegate.Remove. It must target the
            // same field as the add above.
            remove {
                CheckProfileCompliance_TaskCompletedEventHandler checkProfileCompliance_TaskCompletedEventHandler = this.akl;
                CheckProfileCompliance_TaskCompletedEventHandler checkProfileCompliance_TaskCompletedEventHandler2;
                do {
                    checkProfileCompliance_TaskCompletedEventHandler2 = checkProfileCompliance_TaskCompletedEventHandler;
                    // If value is the only entry in this.akl, the result is null. If value is
                    // absent, the list comes back unchanged.
                    CheckProfileCompliance_TaskCompletedEventHandler value2 = (CheckProfileCompliance_TaskCompletedEventHandler)System.Delegate.Remove(checkProfileCompliance_TaskCompletedEventHandler2, value);
                    // A lost race makes this pass retry against the list returned here, so
                    // concurrent changes to this.akl are kept.
                    checkProfileCompliance_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.akl, value2, checkProfileCompliance_TaskCompletedEventHandler2);
                }
                while ((System.Object)checkProfileCompliance_TaskCompletedEventHandler != (System.Object)checkProfileCompliance_TaskCompletedEventHandler2);
            }
        }

        /// <remarks/>
        public event ExportProfileCompletedEventHandler ExportProfileCompleted {
            // Add for this.exportProfileCompleted uses the same loop.
            add {
                ExportProfileCompletedEventHandler exportProfileCompletedEventHandler = this.exportProfileCompleted;
                ExportProfileCompletedEventHandler exportProfileCompletedEventHandler2;
                do {
                    exportProfileCompletedEventHandler2 = exportProfileCompletedEventHandler;
                    ExportProfileCompletedEventHandler value2 = (ExportProfileCompletedEventHandler)System.Delegate.Combine(exportProfileCompletedEventHandler2, value);
                    // With no contention, the first pass succeeds: the returned value equals the
                    // snapshot, and the loop exits after one exchange.
                    exportProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.exportProfileCompleted, value2, exportProfileCompletedEventHandler2);
                }
                while ((System.Object)exportProfileCompletedEventHandler != (System.Object)exportProfileCompletedEventHandler2);
            }
            // Remove for this.exportProfileCompleted uses the same loop.
            remove {
                ExportProfileCompletedEventHandler exportProfileCompletedEventHandler = this.exportProfileCompleted;
                ExportProfileCompletedEventHandler exportProfileCompletedEventHandler2;
                do {
                    exportProfileCompletedEventHandler2 = exportProfileCompletedEventHandler;
                    // Example: e1, e2 minus e1 leaves the single delegate e2. Removing e2 next
                    // leaves the field null.
                    ExportProfileCompletedEventHandler value2 = (ExportProfileCompletedEventHandler)System.Delegate.Remove(exportProfileCompletedEventHandler2, value);
                    // A concurrent add or remove on this.exportProfileCompleted makes this swap
                    // fail once, and the next pass reapplies Remove to the newer list.
                    exportProfileCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.exportProfileCompleted, value2, exportProfileCompletedEventHandler2);
                }
                while ((System.Object)exportProfileCompletedEventHandler != (System.Object)exportProfileCompletedEventHandler2);
            }
        }
    }
}
