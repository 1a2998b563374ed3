/*
 * Keeps the subscriber list for each event in its own field, as one immutable multicast delegate,
 * and changes those lists without taking a lock. Each add accessor builds a new list from the
 * current list plus the incoming handler. Each remove accessor builds a new list with the handler
 * taken out. Both then publish the new list with Interlocked.CompareExchange and retry if another
 * thread changed the field first. An event's add and remove accessors share only that event's
 * field, so work on one event never contends with work on another. Any thread may subscribe or
 * unsubscribe at any time and in any order, and nothing in these accessors raises an event.
 */
using System.Xml.Serialization;

namespace InternalVimApi_60 {
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RemoveSnapshot_TaskCompletedEventHandler RemoveSnapshot_TaskCompleted {
            // Subscribing never takes a lock. The current handler list is read, a new combined
            // list is built, and the new list is stored only if the field still holds the list
            // that was read. If another thread changed the field in the meantime, the loop runs
            // again with the newer list, so no concurrent subscription is lost.
            add {
                // The field is read once before the loop to seed the first pass. A plain read is
                // enough here. If it returns an out-of-date list, the exchange fails and hands
                // back the current list, and the next pass builds from that, so an old read costs
                // only one extra pass.
                RemoveSnapshot_TaskCompletedEventHandler handler = this.ans;
                // handler2 holds the list that this pass builds from and expects to replace. After
                // each exchange, handler holds whatever the field contained when the exchange ran.
                RemoveSnapshot_TaskCompletedEventHandler handler2;
                // A do-while makes the build and exchange run at least once. With no other thread
                // writing the field, exactly one pass is made.
                do {
                    // The snapshot is taken again at the top of every pass, so a retry builds from
                    // the list that the failed exchange returned, not from the list first read.
                    handler2 = handler;
                    // Delegate.Combine never changes the delegate it is given. It returns a new
                    // delegate whose invocation list is handler2's list followed by value. If
                    // handler2 is null, the result is value itself. If value is null, the result
                    // is handler2 unchanged. Subscribing the same handler twice adds it twice, and
                    // it is then invoked twice.
                    RemoveSnapshot_TaskCompletedEventHandler handler3 = ((RemoveSnapshot_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only when this.ans still equals handler2. It
                    // always returns the field's prior contents, so the loop test can tell whether
                    // this thread's write took effect. Example: threads X and Y both read list
                    // [A]. X stores [A,B] first. Y's exchange then returns [A,B] instead of [A],
                    // so Y retries and stores [A,B,C] rather than overwriting X's change with
                    // [A,C].
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.ans, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing uses the same read, rebuild and compare-exchange loop as the add
            // accessor. A removal that races with an add or another removal is retried against the
            // newer list rather than discarded.
            remove {
                // If no one is subscribed, the field is null. Delegate.Remove then returns null,
                // the exchange writes null over null, and the loop ends after one pass.
                RemoveSnapshot_TaskCompletedEventHandler handler = this.ans;
                RemoveSnapshot_TaskCompletedEventHandler handler2;
                do {
                    // Worked example: the list is [A,B,A] and value is A. Remove drops the later A
                    // and gives [A,B]. The exchange stores [A,B] if the field still holds [A,B,A].
                    handler2 = handler;
                    // Delegate.Remove takes out only the last occurrence of value's invocation
                    // list. A handler subscribed twice stays subscribed once after one removal. If
                    // value is not in the list, the same list comes back and the exchange rewrites
                    // an equal value. Removing the only handler leaves null, which means no
                    // subscribers.
                    RemoveSnapshot_TaskCompletedEventHandler handler3 = ((RemoveSnapshot_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    // If the exchange fails because another thread changed the field, Remove is
                    // applied again to the fresh list. This keeps the other thread's change and
                    // still takes value out.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.ans, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event RenameSnapshotCompletedEventHandler RenameSnapshotCompleted {
            // Same lock-free pattern as RemoveSnapshot_TaskCompleted, over the field renameSnapshotCompleted. Each
            // event keeps its own backing field, so subscribers to one operation's completion
            // never receive another operation's notices.
            add {
                // Worked example for a multicast value: if renameSnapshotCompleted holds [A] and
                // value is itself the combined list [B,C], Combine appends all of it and gives
                // [A,B,C] in that order.
                RenameSnapshotCompletedEventHandler handler = this.renameSnapshotCompleted;
                RenameSnapshotCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // The cast back to the event's delegate type is needed because
                    // Delegate.Combine is declared to return System.Delegate. It succeeds here
                    // because both operands have this event's delegate type.
                    RenameSnapshotCompletedEventHandler handler3 = ((RenameSnapshotCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    // The exchange succeeds only if renameSnapshotCompleted still holds the list read at the top of
                    // this pass. Otherwise the loop repeats with the list that was returned.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.renameSnapshotCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal over renameSnapshotCompleted. A null or unknown handler leaves the list as it was.
            remove {
                // The removal starts from its own fresh read of renameSnapshotCompleted. If an add
                // publishes before this exchange, the pass retries on the list that includes the
                // added handler, so the add is kept.
                RenameSnapshotCompletedEventHandler handler = this.renameSnapshotCompleted;
                RenameSnapshotCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // When value is multicast, Remove looks for its whole invocation list as one
                    // unbroken run. Removing [B,C] from [A,B,C,D] gives [A,D]. Removing [A,C] from
                    // [A,B,C] finds no such run and returns [A,B,C] unchanged.
                    RenameSnapshotCompletedEventHandler handler3 = ((RenameSnapshotCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    // When the exchange succeeds it returns handler2 itself, so handler equals
                    // handler2 and the loop exits. A failed exchange returns the newer list, which
                    // differs from handler2 and forces another pass.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.renameSnapshotCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CreateLinkedClone_TaskCompletedEventHandler CreateLinkedClone_TaskCompleted {
            // Subscriptions for CreateLinkedClone_TaskCompleted are kept in anu, with the same
            // retry on contention as the other events.
            add {
                // Worked example with no subscribers: anu is null, Combine(null, A) returns A, and
                // the exchange stores A in one pass if no other thread wrote anu first.
                CreateLinkedClone_TaskCompletedEventHandler handler = this.anu;
                CreateLinkedClone_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateLinkedClone_TaskCompletedEventHandler handler3 = ((CreateLinkedClone_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    // Under contention, each failed pass discards the delegate that Combine just
                    // built, and the next pass allocates another. These accessors only ever write
                    // a fully built list into anu.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anu, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing from anu. Only the last matching registration is dropped.
            remove {
                // Worked example: anu holds [A,B]. Removing B gives [A], and removing A next gives
                // null, so later readers of anu see no list at all rather than an empty one.
                CreateLinkedClone_TaskCompletedEventHandler handler = this.anu;
                CreateLinkedClone_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove matches handlers by target object and method, not by delegate
                    // instance. A newly created delegate for the same method on the same object
                    // therefore removes an earlier subscription.
                    CreateLinkedClone_TaskCompletedEventHandler handler3 = ((CreateLinkedClone_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anu, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ExportSnapshotCompletedEventHandler ExportSnapshotCompleted {
            // ExportSnapshotCompleted subscriptions live in exportSnapshotCompleted. Combine never alters the existing
            // list, so a list already being invoked on another thread keeps its old membership
            // during that call.
            add {
                // Worked race from empty: two threads adding A and B both read null. One stores A.
                // The other's exchange returns A instead of null, so that thread rebuilds [A,B] on
                // its second pass.
                ExportSnapshotCompletedEventHandler handler = this.exportSnapshotCompleted;
                ExportSnapshotCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ExportSnapshotCompletedEventHandler handler3 = ((ExportSnapshotCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.exportSnapshotCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from exportSnapshotCompleted. A handler removed while a notice is being raised may still run
            // once, for the list that was captured before the removal.
            remove {
                ExportSnapshotCompletedEventHandler handler = this.exportSnapshotCompleted;
                ExportSnapshotCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A removal finds only handlers already published in the list. If a concurrent
                    // add of the same handler has not landed yet, Remove changes nothing, the
                    // exchange succeeds, and the handler is subscribed once the add lands.
                    ExportSnapshotCompletedEventHandler handler3 = ((ExportSnapshotCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.exportSnapshotCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompleted {
            // CheckCompatibility_TaskCompleted uses anw with the same compare-exchange loop.
            add {
                // anw is the only state these two accessors read or write. No other event's field
                // is involved.
                CheckCompatibility_TaskCompletedEventHandler handler = this.anw;
                CheckCompatibility_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Combine can return one of its own arguments rather than a new delegate, as
                    // when handler2 or value is null. The exchange still runs, and it succeeds if
                    // anw is unchanged.
                    CheckCompatibility_TaskCompletedEventHandler handler3 = ((CheckCompatibility_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anw, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from anw. Removing the last handler stores null.
            remove {
                // Each removal pass rebuilds from handler2, the latest list seen, never from a
                // partly edited copy left by an earlier pass.
                CheckCompatibility_TaskCompletedEventHandler handler = this.anw;
                CheckCompatibility_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: anw holds [A,B,C] and value is C. Remove yields a new
                    // delegate [A,B], and the delegate holding [A,B,C] is left intact.
                    CheckCompatibility_TaskCompletedEventHandler handler3 = ((CheckCompatibility_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anw, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CheckVMCompatibility_TaskCompletedEventHandler CheckVMCompatibility_TaskCompleted {
            // CheckVMCompatibility_TaskCompleted uses anx. The loop ends once the field is seen
            // unchanged across the build step.
            add {
                // Worked race: three threads add A, B and C at once to an empty anx. The final
                // list holds all three, in the order their exchanges landed, and the last thread
                // to land retries at most twice.
                CheckVMCompatibility_TaskCompletedEventHandler handler = this.anx;
                CheckVMCompatibility_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // value may itself be a multicast delegate. Combine then appends its whole
                    // invocation list and keeps that list's internal order.
                    CheckVMCompatibility_TaskCompletedEventHandler handler3 = ((CheckVMCompatibility_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anx, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from anx, retried if another thread changed the list.
            remove {
                // If anx is null, Remove has nothing to take out. It returns null and the loop
                // ends at once.
                CheckVMCompatibility_TaskCompletedEventHandler handler = this.anx;
                CheckVMCompatibility_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckVMCompatibility_TaskCompletedEventHandler handler3 = ((CheckVMCompatibility_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anx, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompleted {
            // QueryVMotionCompatibilityEx_TaskCompleted uses any. Order of invocation follows
            // order of subscription, because Combine appends to the end of the list.
            add {
                // Worked example: subscribing A, then B, then A again leaves any holding [A,B,A],
                // and invoking that list calls A, B and then A.
                QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler = this.any;
                QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler3 = ((QueryVMotionCompatibilityEx_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.any, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from any. The remaining handlers keep their relative order.
            remove {
                QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler = this.any;
                QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Removing A from [A,B,A] yields [A,B], not [B,A], because the later
                    // occurrence is the one dropped. The remaining handlers keep their order.
                    QueryVMotionCompatibilityEx_TaskCompletedEventHandler handler3 = ((QueryVMotionCompatibilityEx_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.any, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompleted {
            // CheckMigrate_TaskCompleted uses anz with the same pattern.
            add {
                // Adding a null handler still performs the exchange. Combine(handler2, null)
                // returns handler2, so anz is rewritten with the value it already had and the loop
                // ends.
                CheckMigrate_TaskCompletedEventHandler handler = this.anz;
                CheckMigrate_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckMigrate_TaskCompletedEventHandler handler3 = ((CheckMigrate_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anz, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from anz. Unsubscribing a handler that was never added does nothing.
            remove {
                CheckMigrate_TaskCompletedEventHandler handler = this.anz;
                CheckMigrate_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Removing a null value returns handler2 unchanged, so the pass rewrites anz
                    // with its own contents and exits.
                    CheckMigrate_TaskCompletedEventHandler handler3 = ((CheckMigrate_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.anz, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompleted {
            // CheckRelocate_TaskCompleted uses aoa. Adding a null handler leaves the list
            // unchanged.
            add {
                // If aoa is null and value is null, Combine returns null and the exchange writes
                // null over null, so the event still has no subscribers.
                CheckRelocate_TaskCompletedEventHandler handler = this.aoa;
                CheckRelocate_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckRelocate_TaskCompletedEventHandler handler3 = ((CheckRelocate_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.aoa, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from aoa.
            remove {
                CheckRelocate_TaskCompletedEventHandler handler = this.aoa;
                CheckRelocate_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove does not throw for a handler missing from aoa. It returns the list it
                    // was given.
                    CheckRelocate_TaskCompletedEventHandler handler3 = ((CheckRelocate_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.aoa, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CheckClone_TaskCompletedEventHandler CheckClone_TaskCompleted {
            // CheckClone_TaskCompleted uses aob with the same compare-exchange loop.
            add {
                // Combine leaves both operands untouched. handler2 therefore still describes the
                // old list after the call, which lets the exchange compare against it.
                CheckClone_TaskCompletedEventHandler handler = this.aob;
                CheckClone_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckClone_TaskCompletedEventHandler handler3 = ((CheckClone_TaskCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.aob, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from aob. A duplicate registration needs one removal per registration.
            remove {
                CheckClone_TaskCompletedEventHandler handler = this.aob;
                CheckClone_TaskCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: B was added to aob twice, giving [A,B,B]. One removal gives
                    // [A,B], and a second gives [A].
                    CheckClone_TaskCompletedEventHandler handler3 = ((CheckClone_TaskCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.aob, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event AddGuestAliasCompletedEventHandler AddGuestAliasCompleted {
            // AddGuestAliasCompleted uses addGuestAliasCompleted. Its accessors follow the same rules as every other
            // event in this class.
            add {
                // No thread waits on a lock here. A pass fails only because another thread's pass
                // on the same field succeeded, so every failure comes with some other subscription
                // or removal going through.
                AddGuestAliasCompletedEventHandler handler = this.addGuestAliasCompleted;
                AddGuestAliasCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AddGuestAliasCompletedEventHandler handler3 = ((AddGuestAliasCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addGuestAliasCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from addGuestAliasCompleted.
            remove {
                AddGuestAliasCompletedEventHandler handler = this.addGuestAliasCompleted;
                AddGuestAliasCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Unsubscribing from addGuestAliasCompleted changes only the field. The
                    // accessor does not wait for any call that is already using the earlier list.
                    AddGuestAliasCompletedEventHandler handler3 = ((AddGuestAliasCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addGuestAliasCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event RemoveGuestAliasCompletedEventHandler RemoveGuestAliasCompleted {
            // RemoveGuestAliasCompleted uses removeGuestAliasCompleted.
            add {
                // removeGuestAliasCompleted is a separate field from addGuestAliasCompleted, so a
                // handler attached to one of these events is never placed on the other's list.
                RemoveGuestAliasCompletedEventHandler handler = this.removeGuestAliasCompleted;
                RemoveGuestAliasCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    RemoveGuestAliasCompletedEventHandler handler3 = ((RemoveGuestAliasCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.removeGuestAliasCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from removeGuestAliasCompleted, retried on contention.
            remove {
                RemoveGuestAliasCompletedEventHandler handler = this.removeGuestAliasCompleted;
                RemoveGuestAliasCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked race: removeGuestAliasCompleted holds [A] and two threads remove A at
                    // once. Both compute null and the first stores it. The second's exchange
                    // returns null, so it retries once against null and stores null again.
                    RemoveGuestAliasCompletedEventHandler handler3 = ((RemoveGuestAliasCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.removeGuestAliasCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event RemoveGuestAliasByCertCompletedEventHandler RemoveGuestAliasByCertCompleted {
            // RemoveGuestAliasByCertCompleted uses removeGuestAliasByCertCompleted.
            add {
                // The same delegate instance may be subscribed to several of these events. Each
                // field holds its own list, so removing it from removeGuestAliasByCertCompleted
                // leaves it on the other lists.
                RemoveGuestAliasByCertCompletedEventHandler handler = this.removeGuestAliasByCertCompleted;
                RemoveGuestAliasByCertCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    RemoveGuestAliasByCertCompletedEventHandler handler3 = ((RemoveGuestAliasByCertCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.removeGuestAliasByCertCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from removeGuestAliasByCertCompleted. Removing the only handler stores null.
            remove {
                RemoveGuestAliasByCertCompletedEventHandler handler = this.removeGuestAliasByCertCompleted;
                RemoveGuestAliasByCertCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    RemoveGuestAliasByCertCompletedEventHandler handler3 = ((RemoveGuestAliasByCertCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.removeGuestAliasByCertCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ListGuestAliasesCompletedEventHandler ListGuestAliasesCompleted {
            // ListGuestAliasesCompleted uses listGuestAliasesCompleted.
            add {
                // Each pass does only local work before the exchange. A retry therefore repeats
                // nothing that other threads can observe.
                ListGuestAliasesCompletedEventHandler handler = this.listGuestAliasesCompleted;
                ListGuestAliasesCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ListGuestAliasesCompletedEventHandler handler3 = ((ListGuestAliasesCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listGuestAliasesCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from listGuestAliasesCompleted.
            remove {
                ListGuestAliasesCompletedEventHandler handler = this.listGuestAliasesCompleted;
                ListGuestAliasesCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: listGuestAliasesCompleted holds [A,B,C] and B is removed.
                    // Remove returns a new [A,C], and the old [A,B,C] delegate stays as it was for
                    // any code already holding it.
                    ListGuestAliasesCompletedEventHandler handler3 = ((ListGuestAliasesCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listGuestAliasesCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ListGuestMappedAliasesCompletedEventHandler ListGuestMappedAliasesCompleted {
            // ListGuestMappedAliasesCompleted uses listGuestMappedAliasesCompleted.
            add {
                // handler and handler2 are locals, so each thread keeps its own snapshot. Only
                // listGuestMappedAliasesCompleted is shared between threads.
                ListGuestMappedAliasesCompletedEventHandler handler = this.listGuestMappedAliasesCompleted;
                ListGuestMappedAliasesCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ListGuestMappedAliasesCompletedEventHandler handler3 = ((ListGuestMappedAliasesCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listGuestMappedAliasesCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from listGuestMappedAliasesCompleted.
            remove {
                ListGuestMappedAliasesCompletedEventHandler handler = this.listGuestMappedAliasesCompleted;
                ListGuestMappedAliasesCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A removal takes effect against whatever list is current when its exchange
                    // lands. Handlers that other threads added after the snapshot are kept,
                    // because the failed exchange triggers a rebuild from the newer list.
                    ListGuestMappedAliasesCompletedEventHandler handler3 = ((ListGuestMappedAliasesCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listGuestMappedAliasesCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompleted {
            // ValidateCredentialsInGuestCompleted uses validateCredentialsInGuestCompleted with the same lock-free subscription
            // loop.
            add {
                // Subscribing here only edits validateCredentialsInGuestCompleted. The handler is
                // not called by these accessors.
                ValidateCredentialsInGuestCompletedEventHandler handler = this.validateCredentialsInGuestCompleted;
                ValidateCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ValidateCredentialsInGuestCompletedEventHandler handler3 = ((ValidateCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.validateCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from validateCredentialsInGuestCompleted.
            remove {
                ValidateCredentialsInGuestCompletedEventHandler handler = this.validateCredentialsInGuestCompleted;
                ValidateCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked race: the field holds [A], one thread removes A and another adds B.
                    // If the add lands first, the list becomes [A,B] and the removal retries,
                    // leaving [B]. If the removal lands first, the field becomes null and the add
                    // retries, also leaving [B].
                    ValidateCredentialsInGuestCompletedEventHandler handler3 = ((ValidateCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.validateCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompleted {
            // AcquireCredentialsInGuestCompleted uses acquireCredentialsInGuestCompleted.
            add {
                // Adding to acquireCredentialsInGuestCompleted while its current list is being
                // invoked does not alter that list object. Only the field changes.
                AcquireCredentialsInGuestCompletedEventHandler handler = this.acquireCredentialsInGuestCompleted;
                AcquireCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AcquireCredentialsInGuestCompletedEventHandler handler3 = ((AcquireCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.acquireCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from acquireCredentialsInGuestCompleted. Only the last matching registration is dropped.
            remove {
                AcquireCredentialsInGuestCompletedEventHandler handler = this.acquireCredentialsInGuestCompleted;
                AcquireCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AcquireCredentialsInGuestCompletedEventHandler handler3 = ((AcquireCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.acquireCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompleted {
            // ReleaseCredentialsInGuestCompleted uses releaseCredentialsInGuestCompleted.
            add {
                // The loop has no retry limit. It ends as soon as one exchange finds
                // releaseCredentialsInGuestCompleted unchanged since the snapshot.
                ReleaseCredentialsInGuestCompletedEventHandler handler = this.releaseCredentialsInGuestCompleted;
                ReleaseCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ReleaseCredentialsInGuestCompletedEventHandler handler3 = ((ReleaseCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.releaseCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from releaseCredentialsInGuestCompleted.
            remove {
                ReleaseCredentialsInGuestCompletedEventHandler handler = this.releaseCredentialsInGuestCompleted;
                ReleaseCredentialsInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ReleaseCredentialsInGuestCompletedEventHandler handler3 = ((ReleaseCredentialsInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.releaseCredentialsInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompleted {
            // MakeDirectoryInGuestCompleted uses makeDirectoryInGuestCompleted.
            add {
                // Worked example: makeDirectoryInGuestCompleted holds [A,B] and value is [C,D].
                // The stored list is [A,B,C,D], four handlers called in that order.
                MakeDirectoryInGuestCompletedEventHandler handler = this.makeDirectoryInGuestCompleted;
                MakeDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    MakeDirectoryInGuestCompletedEventHandler handler3 = ((MakeDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.makeDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from makeDirectoryInGuestCompleted.
            remove {
                MakeDirectoryInGuestCompletedEventHandler handler = this.makeDirectoryInGuestCompleted;
                MakeDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Removing [C,D] from [A,B,C,D] as one multicast value drops both at once and
                    // leaves [A,B]. Removing [D,C] finds no matching run and changes nothing.
                    MakeDirectoryInGuestCompletedEventHandler handler3 = ((MakeDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.makeDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompleted {
            // DeleteFileInGuestCompleted uses deleteFileInGuestCompleted.
            add {
                // No subscriber count is kept beside deleteFileInGuestCompleted. The invocation
                // list is the only record of who is subscribed.
                DeleteFileInGuestCompletedEventHandler handler = this.deleteFileInGuestCompleted;
                DeleteFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteFileInGuestCompletedEventHandler handler3 = ((DeleteFileInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.deleteFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from deleteFileInGuestCompleted.
            remove {
                DeleteFileInGuestCompletedEventHandler handler = this.deleteFileInGuestCompleted;
                DeleteFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: deleteFileInGuestCompleted holds [A,B] and C is removed.
                    // Remove returns [A,B] itself, the exchange rewrites the same list, and the
                    // loop ends after one pass.
                    DeleteFileInGuestCompletedEventHandler handler3 = ((DeleteFileInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.deleteFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompleted {
            // DeleteDirectoryInGuestCompleted uses deleteDirectoryInGuestCompleted.
            add {
                // Subscribing here writes only deleteDirectoryInGuestCompleted. The exchange never
                // targets deleteFileInGuestCompleted or any other event's field.
                DeleteDirectoryInGuestCompletedEventHandler handler = this.deleteDirectoryInGuestCompleted;
                DeleteDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteDirectoryInGuestCompletedEventHandler handler3 = ((DeleteDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.deleteDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from deleteDirectoryInGuestCompleted.
            remove {
                DeleteDirectoryInGuestCompletedEventHandler handler = this.deleteDirectoryInGuestCompleted;
                DeleteDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove returns a new delegate only when something is removed. Otherwise it
                    // returns handler2, so removing an absent handler allocates nothing.
                    DeleteDirectoryInGuestCompletedEventHandler handler3 = ((DeleteDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.deleteDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompleted {
            // MoveDirectoryInGuestCompleted uses moveDirectoryInGuestCompleted.
            add {
                // If two threads add to moveDirectoryInGuestCompleted at once, the order of the
                // two new handlers depends on which exchange lands first, not on which add began
                // first.
                MoveDirectoryInGuestCompletedEventHandler handler = this.moveDirectoryInGuestCompleted;
                MoveDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    MoveDirectoryInGuestCompletedEventHandler handler3 = ((MoveDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.moveDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from moveDirectoryInGuestCompleted.
            remove {
                MoveDirectoryInGuestCompletedEventHandler handler = this.moveDirectoryInGuestCompleted;
                MoveDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    MoveDirectoryInGuestCompletedEventHandler handler3 = ((MoveDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.moveDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event MoveFileInGuestCompletedEventHandler MoveFileInGuestCompleted {
            // MoveFileInGuestCompleted uses moveFileInGuestCompleted.
            add {
                // Each successful exchange publishes a complete list in one reference write. A
                // reader of moveFileInGuestCompleted sees either the old list or the new one,
                // never a mix.
                MoveFileInGuestCompletedEventHandler handler = this.moveFileInGuestCompleted;
                MoveFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    MoveFileInGuestCompletedEventHandler handler3 = ((MoveFileInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.moveFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from moveFileInGuestCompleted.
            remove {
                MoveFileInGuestCompletedEventHandler handler = this.moveFileInGuestCompleted;
                MoveFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // When the last handler is removed, Remove returns null and
                    // moveFileInGuestCompleted is left null.
                    MoveFileInGuestCompletedEventHandler handler3 = ((MoveFileInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.moveFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompleted {
            // CreateTemporaryFileInGuestCompleted uses createTemporaryFileInGuestCompleted.
            add {
                // createTemporaryFileInGuestCompleted and createTemporaryDirectoryInGuestCompleted
                // are different fields, and each accessor pair must read and exchange only its
                // own.
                CreateTemporaryFileInGuestCompletedEventHandler handler = this.createTemporaryFileInGuestCompleted;
                CreateTemporaryFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateTemporaryFileInGuestCompletedEventHandler handler3 = ((CreateTemporaryFileInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.createTemporaryFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from createTemporaryFileInGuestCompleted.
            remove {
                CreateTemporaryFileInGuestCompletedEventHandler handler = this.createTemporaryFileInGuestCompleted;
                CreateTemporaryFileInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: the field holds [A,B,A,B] and value is [A,B]. Remove drops
                    // the last matching run and leaves [A,B].
                    CreateTemporaryFileInGuestCompletedEventHandler handler3 = ((CreateTemporaryFileInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.createTemporaryFileInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompleted {
            // CreateTemporaryDirectoryInGuestCompleted uses createTemporaryDirectoryInGuestCompleted.
            add {
                // Worked retry: two threads add C and D to [A], and both build from [A]. If C's
                // exchange lands first, D's exchange returns [A,C]. That thread then rebuilds
                // [A,C,D] and stores it on its second pass.
                CreateTemporaryDirectoryInGuestCompletedEventHandler handler = this.createTemporaryDirectoryInGuestCompleted;
                CreateTemporaryDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateTemporaryDirectoryInGuestCompletedEventHandler handler3 = ((CreateTemporaryDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.createTemporaryDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from createTemporaryDirectoryInGuestCompleted.
            remove {
                CreateTemporaryDirectoryInGuestCompletedEventHandler handler = this.createTemporaryDirectoryInGuestCompleted;
                CreateTemporaryDirectoryInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CreateTemporaryDirectoryInGuestCompletedEventHandler handler3 = ((CreateTemporaryDirectoryInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.createTemporaryDirectoryInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <remarks/>
        public event ListFilesInGuestCompletedEventHandler ListFilesInGuestCompleted {
            // ListFilesInGuestCompleted uses listFilesInGuestCompleted. As with every event here, a new accessor pair
            // must name its own backing field in both the read and the CompareExchange. Pointing
            // either one at another event's field would merge or corrupt two subscriber lists.
            add {
                ListFilesInGuestCompletedEventHandler handler = this.listFilesInGuestCompleted;
                ListFilesInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ListFilesInGuestCompletedEventHandler handler3 = ((ListFilesInGuestCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    // Passing the field by ref lets CompareExchange compare and write the field
                    // itself, not a copy, so the test and the store happen as one atomic step.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listFilesInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from listFilesInGuestCompleted. The field read at the top and the field passed to CompareExchange
            // must be the same one, or the loop may never see its own write and will not end.
            remove {
                ListFilesInGuestCompletedEventHandler handler = this.listFilesInGuestCompleted;
                ListFilesInGuestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Worked example: listFilesInGuestCompleted holds [A] and value is A. Remove
                    // returns null, the exchange stores it, and the field again reads as having no
                    // subscribers.
                    ListFilesInGuestCompletedEventHandler handler3 = ((ListFilesInGuestCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.listFilesInGuestCompleted, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
    }
}
