/*
 * Declares public events on the partial InternalVimService SOAP client class. Each event is backed
 * by its own private delegate field, which holds the current subscribers as one immutable
 * multicast delegate. Every add and remove accessor here takes the same three steps: read the
 * field once, build a new invocation list from that reading, and write it back with an atomic
 * compare-and-swap that takes effect only if the field has not moved. An accessor touches only its
 * own event's field, so subscribing to one event never contends with subscribing to another. No
 * call order is required: accessors may run on any thread in any interleaving, and none of them
 * raises an event or invokes a handler.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UnbindVnicCompletedEventHandler UnbindVnicCompleted {
            // Lock-free subscribe. Delegates are immutable, so Combine builds a new invocation
            // list, and CompareExchange publishes it only if this.unbindVnicCompleted still holds the snapshot it
            // was built from. This way two threads subscribing at once cannot overwrite each
            // other's handler.
            add {
                // Declared outside the do block because C# scopes a variable declared inside the
                // loop body to that body, and the while condition must still see it to compare it
                // with the value CompareExchange returned.
                UnbindVnicCompletedEventHandler UnbindVnicCompleted2;
                // Take the snapshot once before the loop. After that, every retry reuses the value
                // CompareExchange returned, so the field is not read again.
                UnbindVnicCompletedEventHandler UnbindVnicCompleted3 = this.unbindVnicCompleted;
                // A do-while guarantees at least one combine-and-swap attempt. When no other
                // thread is subscribing or unsubscribing at the same moment, the body runs exactly
                // once.
                do {
                    // Worked race: the field holds [A], thread one builds [A,B] and thread two
                    // builds [A,C]. Thread two swaps first, so thread one's CompareExchange finds
                    // [A,C] and returns it. The next pass here starts from [A,C] and publishes
                    // [A,C,B].
                    UnbindVnicCompleted2 = UnbindVnicCompleted3;
                    // Combine with a null value returns the snapshot unchanged, and Combine with a
                    // null snapshot returns value itself. So the first subscriber and a null
                    // subscriber need no special case.
                    UnbindVnicCompletedEventHandler UnbindVnicCompleted4 = ((UnbindVnicCompletedEventHandler)(System.Delegate.Combine(UnbindVnicCompleted2, value)));
                    // CompareExchange returns what the field held before the call. If that differs
                    // from the snapshot, another thread changed the list, and the loop rebuilds
                    // from that newer list.
                    UnbindVnicCompleted3 = System.Threading.Interlocked.CompareExchange<UnbindVnicCompletedEventHandler>(ref this.unbindVnicCompleted, UnbindVnicCompleted4, UnbindVnicCompleted2);
                }
                while ((UnbindVnicCompleted3 != UnbindVnicCompleted2));
            }
            // Unsubscribe uses the same compare-and-swap retry as add, so a concurrent add or
            // remove is never lost.
            remove {
                UnbindVnicCompletedEventHandler UnbindVnicCompleted2;
                // This first read is an ordinary field read and may already be outdated. That is
                // harmless: CompareExchange rejects the swap and hands back the current list, so
                // correctness never depends on this read being fresh.
                UnbindVnicCompletedEventHandler UnbindVnicCompleted3 = this.unbindVnicCompleted;
                // Only the pass whose swap succeeds changes the field. Every failed pass leaves it
                // untouched, so one call to remove is applied once and only once.
                do {
                    // If value is itself a multicast list, Remove looks for it as a contiguous
                    // run. For example, from [A,B,C], removing B+C leaves the single delegate A.
                    UnbindVnicCompleted2 = UnbindVnicCompleted3;
                    // Remove takes out only the last occurrence of value, so a handler added twice
                    // needs two removals. If value is not in the list, the snapshot comes back
                    // unchanged and the swap writes the same reference. Removing the only handler
                    // yields null.
                    UnbindVnicCompletedEventHandler UnbindVnicCompleted4 = ((UnbindVnicCompletedEventHandler)(System.Delegate.Remove(UnbindVnicCompleted2, value)));
                    // The loop condition compares references. An equal but distinct delegate that
                    // another thread wrote still counts as a change and forces a retry.
                    UnbindVnicCompleted3 = System.Threading.Interlocked.CompareExchange<UnbindVnicCompletedEventHandler>(ref this.unbindVnicCompleted, UnbindVnicCompleted4, UnbindVnicCompleted2);
                }
                while ((UnbindVnicCompleted3 != UnbindVnicCompleted2));
            }
        }
        
        /// <remarks/>
        public event QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted {
            // Same lock-free add as UnbindVnicCompleted, on this.queryMigrationDependenciesCompleted. A lost race only costs one
            // more Combine on the newer list.
            add {
                QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted2;
                // Only this event's field is read here. The other events keep separate fields, so
                // subscribers to different events never force each other into a retry.
                QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted3 = this.queryMigrationDependenciesCompleted;
                do {
                    QueryMigrationDependenciesCompleted2 = QueryMigrationDependenciesCompleted3;
                    // Combine appends value after the existing entries, so the list keeps the
                    // order of successful subscriptions: [A,B] plus C gives [A,B,C]. The cast is
                    // needed because Combine is typed to return System.Delegate.
                    QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted4 = ((QueryMigrationDependenciesCompletedEventHandler)(System.Delegate.Combine(QueryMigrationDependenciesCompleted2, value)));
                    // Succeeds only if this.queryMigrationDependenciesCompleted still equals the snapshot. Otherwise the returned
                    // value becomes the next snapshot.
                    QueryMigrationDependenciesCompleted3 = System.Threading.Interlocked.CompareExchange<QueryMigrationDependenciesCompletedEventHandler>(ref this.queryMigrationDependenciesCompleted, QueryMigrationDependenciesCompleted4, QueryMigrationDependenciesCompleted2);
                }
                while ((QueryMigrationDependenciesCompleted3 != QueryMigrationDependenciesCompleted2));
            }
            // Lock-free remove on this.queryMigrationDependenciesCompleted. Removing a handler that was never added is a no-op,
            // not an error.
            remove {
                QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted2;
                QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted3 = this.queryMigrationDependenciesCompleted;
                do {
                    QueryMigrationDependenciesCompleted2 = QueryMigrationDependenciesCompleted3;
                    // Delegates match by method and target object, not by instance. A handler
                    // built again from the same method on the same object removes the earlier
                    // subscription.
                    QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompleted4 = ((QueryMigrationDependenciesCompletedEventHandler)(System.Delegate.Remove(QueryMigrationDependenciesCompleted2, value)));
                    // The returned reading decides whether another pass is needed. If another add
                    // landed between the read and this swap, the removal is recomputed against the
                    // list that now includes that add, so the newcomer is kept.
                    QueryMigrationDependenciesCompleted3 = System.Threading.Interlocked.CompareExchange<QueryMigrationDependenciesCompletedEventHandler>(ref this.queryMigrationDependenciesCompleted, QueryMigrationDependenciesCompleted4, QueryMigrationDependenciesCompleted2);
                }
                while ((QueryMigrationDependenciesCompleted3 != QueryMigrationDependenciesCompleted2));
            }
        }
        
        /// <remarks/>
        public event QueryModulesCompletedEventHandler QueryModulesCompleted {
            // Lock-free add on this.queryModulesCompleted. Each subscription appends one entry, so duplicate
            // subscriptions fire the handler more than once.
            add {
                QueryModulesCompletedEventHandler QueryModulesCompleted2;
                // If value is itself a multicast delegate, Combine splices in its whole list: [A]
                // plus (B+C) gives [A,B,C]. A later removal of that same B+C takes both entries
                // out together.
                QueryModulesCompletedEventHandler QueryModulesCompleted3 = this.queryModulesCompleted;
                do {
                    QueryModulesCompleted2 = QueryModulesCompleted3;
                    // No lock is taken anywhere in these accessors. A handler running on another
                    // thread may therefore subscribe or unsubscribe from inside its own callback
                    // without blocking against this code.
                    QueryModulesCompletedEventHandler QueryModulesCompleted4 = ((QueryModulesCompletedEventHandler)(System.Delegate.Combine(QueryModulesCompleted2, value)));
                    // Publishing the combined list only when the field still matches keeps
                    // concurrent subscriptions from dropping one another.
                    QueryModulesCompleted3 = System.Threading.Interlocked.CompareExchange<QueryModulesCompletedEventHandler>(ref this.queryModulesCompleted, QueryModulesCompleted4, QueryModulesCompleted2);
                }
                while ((QueryModulesCompleted3 != QueryModulesCompleted2));
            }
            // Lock-free remove on this.queryModulesCompleted. When the last handler is removed, the field goes back
            // to null.
            remove {
                QueryModulesCompletedEventHandler QueryModulesCompleted2;
                QueryModulesCompletedEventHandler QueryModulesCompleted3 = this.queryModulesCompleted;
                do {
                    QueryModulesCompleted2 = QueryModulesCompleted3;
                    // If the snapshot holds two entries and one is removed, Remove returns the
                    // remaining single delegate rather than a one-entry list. With a null snapshot
                    // it returns null, and the swap writes null over null.
                    QueryModulesCompletedEventHandler QueryModulesCompleted4 = ((QueryModulesCompletedEventHandler)(System.Delegate.Remove(QueryModulesCompleted2, value)));
                    // Because the field is passed by ref, the swap acts on the field's own
                    // storage. Swapping a local copy of the field instead would publish nothing
                    // and lose the removal.
                    QueryModulesCompleted3 = System.Threading.Interlocked.CompareExchange<QueryModulesCompletedEventHandler>(ref this.queryModulesCompleted, QueryModulesCompleted4, QueryModulesCompleted2);
                }
                while ((QueryModulesCompleted3 != QueryModulesCompleted2));
            }
        }
        
        /// <remarks/>
        public event UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted {
            // Lock-free add on this.updateModuleOptionStringCompleted, using the same snapshot, combine and compare-exchange
            // retry.
            add {
                UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted2;
                // A raise that has already started keeps calling the list it read, because
                // delegates are immutable. A handler subscribed during that raise is not part of
                // it and is first reachable through the newly stored list.
                UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted3 = this.updateModuleOptionStringCompleted;
                do {
                    UpdateModuleOptionStringCompleted2 = UpdateModuleOptionStringCompleted3;
                    // Every attempt allocates a new delegate. A lost attempt's list is simply
                    // dropped and never becomes visible, so the field never holds a half-built
                    // list.
                    UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted4 = ((UpdateModuleOptionStringCompletedEventHandler)(System.Delegate.Combine(UpdateModuleOptionStringCompleted2, value)));
                    // A mismatch means this.updateModuleOptionStringCompleted moved underneath. The loop retries with the value
                    // just returned.
                    UpdateModuleOptionStringCompleted3 = System.Threading.Interlocked.CompareExchange<UpdateModuleOptionStringCompletedEventHandler>(ref this.updateModuleOptionStringCompleted, UpdateModuleOptionStringCompleted4, UpdateModuleOptionStringCompleted2);
                }
                while ((UpdateModuleOptionStringCompleted3 != UpdateModuleOptionStringCompleted2));
            }
            // Lock-free remove on this.updateModuleOptionStringCompleted. Only the last matching entry is taken out.
            remove {
                UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted2;
                UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted3 = this.updateModuleOptionStringCompleted;
                do {
                    UpdateModuleOptionStringCompleted2 = UpdateModuleOptionStringCompleted3;
                    // Unsubscribing does not reach into a raise that already read the field before
                    // this swap. That raise still holds a list containing the handler, so the
                    // handler may run once more after this accessor returns.
                    UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompleted4 = ((UpdateModuleOptionStringCompletedEventHandler)(System.Delegate.Remove(UpdateModuleOptionStringCompleted2, value)));
                    UpdateModuleOptionStringCompleted3 = System.Threading.Interlocked.CompareExchange<UpdateModuleOptionStringCompletedEventHandler>(ref this.updateModuleOptionStringCompleted, UpdateModuleOptionStringCompleted4, UpdateModuleOptionStringCompleted2);
                }
                while ((UpdateModuleOptionStringCompleted3 != UpdateModuleOptionStringCompleted2));
            }
        }
        
        /// <remarks/>
        public event QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted {
            // Lock-free add on this.queryConfiguredModuleOptionStringCompleted. The field is only ever replaced as a whole and never
            // mutated in place, so a reader holding an old list can still invoke it.
            add {
                QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted2;
                // The field keeps each subscriber's target object reachable while the handler
                // stays in the list. An object that subscribes with an instance method is not
                // collected while this instance is reachable, until it is removed through the
                // remove accessor.
                QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted3 = this.queryConfiguredModuleOptionStringCompleted;
                do {
                    QueryConfiguredModuleOptionStringCompleted2 = QueryConfiguredModuleOptionStringCompleted3;
                    // If Combine throws, for example when memory runs out, no swap has happened
                    // yet, and the field still holds its previous list.
                    QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted4 = ((QueryConfiguredModuleOptionStringCompletedEventHandler)(System.Delegate.Combine(QueryConfiguredModuleOptionStringCompleted2, value)));
                    // The retry condition relies on CompareExchange returning the prior field
                    // value, not the value it stored.
                    QueryConfiguredModuleOptionStringCompleted3 = System.Threading.Interlocked.CompareExchange<QueryConfiguredModuleOptionStringCompletedEventHandler>(ref this.queryConfiguredModuleOptionStringCompleted, QueryConfiguredModuleOptionStringCompleted4, QueryConfiguredModuleOptionStringCompleted2);
                }
                while ((QueryConfiguredModuleOptionStringCompleted3 != QueryConfiguredModuleOptionStringCompleted2));
            }
            // Lock-free remove on this.queryConfiguredModuleOptionStringCompleted. A null or absent value leaves the list as it was.
            remove {
                QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted2;
                QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted3 = this.queryConfiguredModuleOptionStringCompleted;
                do {
                    QueryConfiguredModuleOptionStringCompleted2 = QueryConfiguredModuleOptionStringCompleted3;
                    // For a handler on a static method the delegate has no target object, so it
                    // matches by method alone. Any delegate of this type built from that same
                    // static method removes it.
                    QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompleted4 = ((QueryConfiguredModuleOptionStringCompletedEventHandler)(System.Delegate.Remove(QueryConfiguredModuleOptionStringCompleted2, value)));
                    QueryConfiguredModuleOptionStringCompleted3 = System.Threading.Interlocked.CompareExchange<QueryConfiguredModuleOptionStringCompletedEventHandler>(ref this.queryConfiguredModuleOptionStringCompleted, QueryConfiguredModuleOptionStringCompleted4, QueryConfiguredModuleOptionStringCompleted2);
                }
                while ((QueryConfiguredModuleOptionStringCompleted3 != QueryConfiguredModuleOptionStringCompleted2));
            }
        }
        
        /// <remarks/>
        public event CreateUserCompletedEventHandler CreateUserCompleted {
            // Lock-free add on this.createUserCompleted. Subscribing from several threads needs no external lock.
            add {
                CreateUserCompletedEventHandler CreateUserCompleted2;
                // Three adds racing from one reading can need one, two and three passes. The first
                // swap succeeds, the second finds the first's list, and the third may lose twice
                // before it sees both.
                CreateUserCompletedEventHandler CreateUserCompleted3 = this.createUserCompleted;
                do {
                    CreateUserCompleted2 = CreateUserCompleted3;
                    CreateUserCompletedEventHandler CreateUserCompleted4 = ((CreateUserCompletedEventHandler)(System.Delegate.Combine(CreateUserCompleted2, value)));
                    // If another thread won the race, the freshly built list is discarded and
                    // built again from the newer one.
                    CreateUserCompleted3 = System.Threading.Interlocked.CompareExchange<CreateUserCompletedEventHandler>(ref this.createUserCompleted, CreateUserCompleted4, CreateUserCompleted2);
                }
                while ((CreateUserCompleted3 != CreateUserCompleted2));
            }
            // Lock-free remove on this.createUserCompleted. Removing the final handler stores null.
            remove {
                CreateUserCompletedEventHandler CreateUserCompleted2;
                CreateUserCompletedEventHandler CreateUserCompleted3 = this.createUserCompleted;
                do {
                    CreateUserCompleted2 = CreateUserCompleted3;
                    // The list does not record which caller or thread added an entry. Any equal
                    // delegate passed to remove takes out a subscription that another thread made.
                    CreateUserCompletedEventHandler CreateUserCompleted4 = ((CreateUserCompletedEventHandler)(System.Delegate.Remove(CreateUserCompleted2, value)));
                    CreateUserCompleted3 = System.Threading.Interlocked.CompareExchange<CreateUserCompletedEventHandler>(ref this.createUserCompleted, CreateUserCompleted4, CreateUserCompleted2);
                }
                while ((CreateUserCompleted3 != CreateUserCompleted2));
            }
        }
        
        /// <remarks/>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            // Lock-free add on this.updateUserCompleted, with the same retry pattern as the other Completed events
            // in this class.
            add {
                UpdateUserCompletedEventHandler UpdateUserCompleted2;
                // The accessor returns only after its own list has been stored. Once += returns,
                // this thread's later reads of the field include the handler unless some thread
                // has removed it since.
                UpdateUserCompletedEventHandler UpdateUserCompleted3 = this.updateUserCompleted;
                do {
                    UpdateUserCompleted2 = UpdateUserCompleted3;
                    // The cast cannot fail. Both operands are UpdateUserCompletedEventHandler or
                    // null, so Combine yields a delegate of that same type or null.
                    UpdateUserCompletedEventHandler UpdateUserCompleted4 = ((UpdateUserCompletedEventHandler)(System.Delegate.Combine(UpdateUserCompleted2, value)));
                    // The swap happens only when this.updateUserCompleted still references the snapshot.
                    UpdateUserCompleted3 = System.Threading.Interlocked.CompareExchange<UpdateUserCompletedEventHandler>(ref this.updateUserCompleted, UpdateUserCompleted4, UpdateUserCompleted2);
                }
                while ((UpdateUserCompleted3 != UpdateUserCompleted2));
            }
            // Lock-free remove on this.updateUserCompleted. It does not throw when value is not subscribed.
            remove {
                UpdateUserCompletedEventHandler UpdateUserCompleted2;
                UpdateUserCompletedEventHandler UpdateUserCompleted3 = this.updateUserCompleted;
                do {
                    UpdateUserCompleted2 = UpdateUserCompleted3;
                    // A lambda written out twice compiles to two separate methods, so
                    // unsubscribing a fresh copy of a lambda finds no match here. Keep the
                    // delegate that was passed to += in order to remove it with -=.
                    UpdateUserCompletedEventHandler UpdateUserCompleted4 = ((UpdateUserCompletedEventHandler)(System.Delegate.Remove(UpdateUserCompleted2, value)));
                    UpdateUserCompleted3 = System.Threading.Interlocked.CompareExchange<UpdateUserCompletedEventHandler>(ref this.updateUserCompleted, UpdateUserCompleted4, UpdateUserCompleted2);
                }
                while ((UpdateUserCompleted3 != UpdateUserCompleted2));
            }
        }
        
        /// <remarks/>
        public event CreateGroupCompletedEventHandler CreateGroupCompleted {
            // Lock-free add on this.createGroupCompleted.
            add {
                CreateGroupCompletedEventHandler CreateGroupCompleted2;
                CreateGroupCompletedEventHandler CreateGroupCompleted3 = this.createGroupCompleted;
                do {
                    CreateGroupCompleted2 = CreateGroupCompleted3;
                    // Subscribing a combined value (B+C) onto [A] yields [A,B,C] in one swap, so
                    // both handlers appear to other threads at the same moment.
                    CreateGroupCompletedEventHandler CreateGroupCompleted4 = ((CreateGroupCompletedEventHandler)(System.Delegate.Combine(CreateGroupCompleted2, value)));
                    // A failed swap returns the current list, which feeds the next attempt without
                    // re-reading the field.
                    CreateGroupCompleted3 = System.Threading.Interlocked.CompareExchange<CreateGroupCompletedEventHandler>(ref this.createGroupCompleted, CreateGroupCompleted4, CreateGroupCompleted2);
                }
                while ((CreateGroupCompleted3 != CreateGroupCompleted2));
            }
            // Lock-free remove on this.createGroupCompleted. A handler added twice stays subscribed once after a
            // single removal.
            remove {
                CreateGroupCompletedEventHandler CreateGroupCompleted2;
                CreateGroupCompletedEventHandler CreateGroupCompleted3 = this.createGroupCompleted;
                do {
                    CreateGroupCompleted2 = CreateGroupCompleted3;
                    // A multicast value must match as the same run in the same order. From
                    // [A,B,C], removing B+C leaves A, but removing C+B leaves the list unchanged.
                    CreateGroupCompletedEventHandler CreateGroupCompleted4 = ((CreateGroupCompletedEventHandler)(System.Delegate.Remove(CreateGroupCompleted2, value)));
                    CreateGroupCompleted3 = System.Threading.Interlocked.CompareExchange<CreateGroupCompletedEventHandler>(ref this.createGroupCompleted, CreateGroupCompleted4, CreateGroupCompleted2);
                }
                while ((CreateGroupCompleted3 != CreateGroupCompleted2));
            }
        }
        
        /// <remarks/>
        public event RemoveUserCompletedEventHandler RemoveUserCompleted {
            // Lock-free add on this.removeUserCompleted.
            add {
                RemoveUserCompletedEventHandler RemoveUserCompleted2;
                // Each failed pass costs one new list and one more attempt against the latest
                // reading. The loop keeps going until one of its swaps lands.
                RemoveUserCompletedEventHandler RemoveUserCompleted3 = this.removeUserCompleted;
                do {
                    RemoveUserCompleted2 = RemoveUserCompleted3;
                    // Combine does not check for an existing entry, so [A] plus A gives [A,A] and
                    // the field then holds two entries for the same handler.
                    RemoveUserCompletedEventHandler RemoveUserCompleted4 = ((RemoveUserCompletedEventHandler)(System.Delegate.Combine(RemoveUserCompleted2, value)));
                    // The loop exits only after this thread's combined list was the one written.
                    RemoveUserCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveUserCompletedEventHandler>(ref this.removeUserCompleted, RemoveUserCompleted4, RemoveUserCompleted2);
                }
                while ((RemoveUserCompleted3 != RemoveUserCompleted2));
            }
            // Lock-free remove on this.removeUserCompleted. A null value returns the snapshot unchanged, so the
            // loop ends on the first pass unless another thread changed the field.
            remove {
                RemoveUserCompletedEventHandler RemoveUserCompleted2;
                RemoveUserCompletedEventHandler RemoveUserCompleted3 = this.removeUserCompleted;
                do {
                    RemoveUserCompleted2 = RemoveUserCompleted3;
                    // Removal uses delegate equality: same method and same target object. Two
                    // separate objects of one class that subscribed the same method are distinct
                    // entries, and removing one leaves the other.
                    RemoveUserCompletedEventHandler RemoveUserCompleted4 = ((RemoveUserCompletedEventHandler)(System.Delegate.Remove(RemoveUserCompleted2, value)));
                    RemoveUserCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveUserCompletedEventHandler>(ref this.removeUserCompleted, RemoveUserCompleted4, RemoveUserCompleted2);
                }
                while ((RemoveUserCompleted3 != RemoveUserCompleted2));
            }
        }
        
        /// <remarks/>
        public event RemoveGroupCompletedEventHandler RemoveGroupCompleted {
            // Lock-free add on this.removeGroupCompleted.
            add {
                RemoveGroupCompletedEventHandler RemoveGroupCompleted2;
                RemoveGroupCompletedEventHandler RemoveGroupCompleted3 = this.removeGroupCompleted;
                do {
                    RemoveGroupCompleted2 = RemoveGroupCompleted3;
                    // Trace of one uncontended add: the field holds null and Combine returns value
                    // D. CompareExchange finds null, stores D and returns null, which equals the
                    // snapshot, so the loop ends.
                    RemoveGroupCompletedEventHandler RemoveGroupCompleted4 = ((RemoveGroupCompletedEventHandler)(System.Delegate.Combine(RemoveGroupCompleted2, value)));
                    // Compare-exchange on this.removeGroupCompleted keeps the add atomic with respect to other adds
                    // and removes.
                    RemoveGroupCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveGroupCompletedEventHandler>(ref this.removeGroupCompleted, RemoveGroupCompleted4, RemoveGroupCompleted2);
                }
                while ((RemoveGroupCompleted3 != RemoveGroupCompleted2));
            }
            // Lock-free remove on this.removeGroupCompleted. An empty list is represented by null.
            remove {
                RemoveGroupCompletedEventHandler RemoveGroupCompleted2;
                RemoveGroupCompletedEventHandler RemoveGroupCompleted3 = this.removeGroupCompleted;
                do {
                    RemoveGroupCompleted2 = RemoveGroupCompleted3;
                    // Trace of one uncontended remove: the field holds [D,E] and Remove of D
                    // returns E. CompareExchange stores E and returns [D,E], which is the snapshot
                    // itself, so the loop ends after one pass.
                    RemoveGroupCompletedEventHandler RemoveGroupCompleted4 = ((RemoveGroupCompletedEventHandler)(System.Delegate.Remove(RemoveGroupCompleted2, value)));
                    RemoveGroupCompleted3 = System.Threading.Interlocked.CompareExchange<RemoveGroupCompletedEventHandler>(ref this.removeGroupCompleted, RemoveGroupCompleted4, RemoveGroupCompleted2);
                }
                while ((RemoveGroupCompleted3 != RemoveGroupCompleted2));
            }
        }
        
        /// <remarks/>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            // Lock-free add on this.assignUserToGroupCompleted.
            add {
                AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted2;
                AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted3 = this.assignUserToGroupCompleted;
                do {
                    AssignUserToGroupCompleted2 = AssignUserToGroupCompleted3;
                    // The combined list is a new object, and the snapshot it came from stays
                    // intact. That is what lets a failed swap be retried without undoing anything.
                    AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted4 = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Combine(AssignUserToGroupCompleted2, value)));
                    // On contention, the value returned here is the newer list, and the next
                    // attempt combines onto it.
                    AssignUserToGroupCompleted3 = System.Threading.Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.assignUserToGroupCompleted, AssignUserToGroupCompleted4, AssignUserToGroupCompleted2);
                }
                while ((AssignUserToGroupCompleted3 != AssignUserToGroupCompleted2));
            }
            // Lock-free remove on this.assignUserToGroupCompleted. Only the last occurrence of value is removed.
            remove {
                AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted2;
                AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted3 = this.assignUserToGroupCompleted;
                do {
                    AssignUserToGroupCompleted2 = AssignUserToGroupCompleted3;
                    // Race between adding and removing handler A on an empty field: if the add
                    // swaps first, the remove then finds [A] and clears it. If the remove swaps
                    // first, it finds null and removes nothing, so A stays subscribed.
                    AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted4 = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Remove(AssignUserToGroupCompleted2, value)));
                    AssignUserToGroupCompleted3 = System.Threading.Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.assignUserToGroupCompleted, AssignUserToGroupCompleted4, AssignUserToGroupCompleted2);
                }
                while ((AssignUserToGroupCompleted3 != AssignUserToGroupCompleted2));
            }
        }
        
        /// <remarks/>
        public event UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted {
            // Lock-free add on this.unassignUserFromGroupCompleted.
            add {
                UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted2;
                UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted3 = this.unassignUserFromGroupCompleted;
                do {
                    UnassignUserFromGroupCompleted2 = UnassignUserFromGroupCompleted3;
                    // If this accessor is interrupted after Combine but before the swap, nothing
                    // is lost or half-applied. The field is untouched until CompareExchange writes
                    // it in a single atomic step.
                    UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted4 = ((UnassignUserFromGroupCompletedEventHandler)(System.Delegate.Combine(UnassignUserFromGroupCompleted2, value)));
                    // Publishes only if this.unassignUserFromGroupCompleted is unchanged since the snapshot. Otherwise the
                    // loop retries.
                    UnassignUserFromGroupCompleted3 = System.Threading.Interlocked.CompareExchange<UnassignUserFromGroupCompletedEventHandler>(ref this.unassignUserFromGroupCompleted, UnassignUserFromGroupCompleted4, UnassignUserFromGroupCompleted2);
                }
                while ((UnassignUserFromGroupCompleted3 != UnassignUserFromGroupCompleted2));
            }
            // Lock-free remove on this.unassignUserFromGroupCompleted. An absent handler leaves the list unchanged.
            remove {
                UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted2;
                UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted3 = this.unassignUserFromGroupCompleted;
                do {
                    UnassignUserFromGroupCompleted2 = UnassignUserFromGroupCompleted3;
                    // Remove takes the last matching run: from [A,B,A,B], removing A+B takes out
                    // the final pair and leaves [A,B].
                    UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted4 = ((UnassignUserFromGroupCompletedEventHandler)(System.Delegate.Remove(UnassignUserFromGroupCompleted2, value)));
                    // The explicit type argument must equal the field's declared type, because a
                    // ref argument allows no conversion. Changing the field's type means changing
                    // it in each local, the cast and this type argument together.
                    UnassignUserFromGroupCompleted3 = System.Threading.Interlocked.CompareExchange<UnassignUserFromGroupCompletedEventHandler>(ref this.unassignUserFromGroupCompleted, UnassignUserFromGroupCompleted4, UnassignUserFromGroupCompleted2);
                }
                while ((UnassignUserFromGroupCompleted3 != UnassignUserFromGroupCompleted2));
            }
        }
        
        /// <remarks/>
        public event LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted {
            // Lock-free add on this.abv, following the same pattern as every event in this class.
            add {
                LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted2;
                // The field read here is the only state the two accessors of this event use.
                // Nothing else in the class is read or written by them.
                LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted3 = this.abv;
                do {
                    LowLevelCreateVm_TaskCompleted2 = LowLevelCreateVm_TaskCompleted3;
                    // Combine works on a private snapshot outside any lock. It may run several
                    // times for one subscription, but apart from allocating the new list it has no
                    // side effects.
                    LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted4 = ((LowLevelCreateVm_TaskCompletedEventHandler)(System.Delegate.Combine(LowLevelCreateVm_TaskCompleted2, value)));
                    // The reference comparison inside CompareExchange decides success. The
                    // contents of the list are not compared.
                    LowLevelCreateVm_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelCreateVm_TaskCompletedEventHandler>(ref this.abv, LowLevelCreateVm_TaskCompleted4, LowLevelCreateVm_TaskCompleted2);
                }
                while ((LowLevelCreateVm_TaskCompleted3 != LowLevelCreateVm_TaskCompleted2));
            }
            // Lock-free remove on this.abv. The field becomes null once no handlers remain.
            remove {
                LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted2;
                LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted3 = this.abv;
                do {
                    LowLevelCreateVm_TaskCompleted2 = LowLevelCreateVm_TaskCompleted3;
                    // Removal keeps the surviving entries in their relative order: removing B from
                    // [A,B,C] gives [A,C], and C still comes after A.
                    LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompleted4 = ((LowLevelCreateVm_TaskCompletedEventHandler)(System.Delegate.Remove(LowLevelCreateVm_TaskCompleted2, value)));
                    LowLevelCreateVm_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelCreateVm_TaskCompletedEventHandler>(ref this.abv, LowLevelCreateVm_TaskCompleted4, LowLevelCreateVm_TaskCompleted2);
                }
                while ((LowLevelCreateVm_TaskCompleted3 != LowLevelCreateVm_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted {
            // Lock-free add on this.abw.
            add {
                DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted2;
                DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted3 = this.abw;
                do {
                    DeleteVm_TaskCompleted2 = DeleteVm_TaskCompleted3;
                    // Subscribing the same method from two different objects adds two distinct
                    // entries, one per target object, and each object's method is in the list.
                    DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted4 = ((DeleteVm_TaskCompletedEventHandler)(System.Delegate.Combine(DeleteVm_TaskCompleted2, value)));
                    // A lost race leads to one more Combine on the list that won.
                    DeleteVm_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<DeleteVm_TaskCompletedEventHandler>(ref this.abw, DeleteVm_TaskCompleted4, DeleteVm_TaskCompleted2);
                }
                while ((DeleteVm_TaskCompleted3 != DeleteVm_TaskCompleted2));
            }
            // Lock-free remove on this.abw. It is a no-op for a handler that was never added.
            remove {
                DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted2;
                DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted3 = this.abw;
                do {
                    DeleteVm_TaskCompleted2 = DeleteVm_TaskCompleted3;
                    // If value holds more entries than the snapshot, no match is possible, and
                    // Remove returns the snapshot as it is.
                    DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompleted4 = ((DeleteVm_TaskCompletedEventHandler)(System.Delegate.Remove(DeleteVm_TaskCompleted2, value)));
                    DeleteVm_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<DeleteVm_TaskCompletedEventHandler>(ref this.abw, DeleteVm_TaskCompleted4, DeleteVm_TaskCompleted2);
                }
                while ((DeleteVm_TaskCompleted3 != DeleteVm_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted {
            // Lock-free add on this.abx.
            add {
                DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted2;
                DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted3 = this.abx;
                do {
                    DeleteVmExceptDisks_TaskCompleted2 = DeleteVmExceptDisks_TaskCompleted3;
                    // Example from empty: adding A stores A, then adding B stores [A,B], then
                    // adding A again stores [A,B,A]. Invoking that list calls A, B and A in that
                    // order.
                    DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted4 = ((DeleteVmExceptDisks_TaskCompletedEventHandler)(System.Delegate.Combine(DeleteVmExceptDisks_TaskCompleted2, value)));
                    // The swap on this.abx succeeds only against the exact snapshot reference.
                    DeleteVmExceptDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<DeleteVmExceptDisks_TaskCompletedEventHandler>(ref this.abx, DeleteVmExceptDisks_TaskCompleted4, DeleteVmExceptDisks_TaskCompleted2);
                }
                while ((DeleteVmExceptDisks_TaskCompleted3 != DeleteVmExceptDisks_TaskCompleted2));
            }
            // Lock-free remove on this.abx. Duplicates are removed one per call.
            remove {
                DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted2;
                DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted3 = this.abx;
                do {
                    DeleteVmExceptDisks_TaskCompleted2 = DeleteVmExceptDisks_TaskCompleted3;
                    // Continuing that example: removing A from [A,B,A] gives [A,B], and removing A
                    // once more gives B alone.
                    DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompleted4 = ((DeleteVmExceptDisks_TaskCompletedEventHandler)(System.Delegate.Remove(DeleteVmExceptDisks_TaskCompleted2, value)));
                    DeleteVmExceptDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<DeleteVmExceptDisks_TaskCompletedEventHandler>(ref this.abx, DeleteVmExceptDisks_TaskCompleted4, DeleteVmExceptDisks_TaskCompleted2);
                }
                while ((DeleteVmExceptDisks_TaskCompleted3 != DeleteVmExceptDisks_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted {
            // Lock-free add on this.aby.
            add {
                RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted2;
                RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted3 = this.aby;
                do {
                    RetrieveVmRecoveryInfo_TaskCompleted2 = RetrieveVmRecoveryInfo_TaskCompleted3;
                    // A retry recomputes from the newly returned reading rather than reusing the
                    // failed result. Publishing a list built on the old reading would overwrite
                    // the other thread's change.
                    RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted4 = ((RetrieveVmRecoveryInfo_TaskCompletedEventHandler)(System.Delegate.Combine(RetrieveVmRecoveryInfo_TaskCompleted2, value)));
                    // The loop repeats until no other thread changed this.aby between the snapshot
                    // and the swap.
                    RetrieveVmRecoveryInfo_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RetrieveVmRecoveryInfo_TaskCompletedEventHandler>(ref this.aby, RetrieveVmRecoveryInfo_TaskCompleted4, RetrieveVmRecoveryInfo_TaskCompleted2);
                }
                while ((RetrieveVmRecoveryInfo_TaskCompleted3 != RetrieveVmRecoveryInfo_TaskCompleted2));
            }
            // Lock-free remove on this.aby. Removing the only handler stores null.
            remove {
                RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted2;
                RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted3 = this.aby;
                do {
                    RetrieveVmRecoveryInfo_TaskCompleted2 = RetrieveVmRecoveryInfo_TaskCompleted3;
                    // When the field already reads null, Remove returns null. Unsubscribing from
                    // an event with no handlers therefore ends after one swap that writes null
                    // over null.
                    RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompleted4 = ((RetrieveVmRecoveryInfo_TaskCompletedEventHandler)(System.Delegate.Remove(RetrieveVmRecoveryInfo_TaskCompleted2, value)));
                    RetrieveVmRecoveryInfo_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RetrieveVmRecoveryInfo_TaskCompletedEventHandler>(ref this.aby, RetrieveVmRecoveryInfo_TaskCompleted4, RetrieveVmRecoveryInfo_TaskCompleted2);
                }
                while ((RetrieveVmRecoveryInfo_TaskCompleted3 != RetrieveVmRecoveryInfo_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted {
            // Lock-free add on this.abz.
            add {
                RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted2;
                RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted3 = this.abz;
                do {
                    RetrieveLastVmMigrationStatus_TaskCompleted2 = RetrieveLastVmMigrationStatus_TaskCompleted3;
                    // Combine does not test whether value is already subscribed. On a single
                    // thread, calling -= and then += leaves exactly one entry when there was at
                    // most one before.
                    RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted4 = ((RetrieveLastVmMigrationStatus_TaskCompletedEventHandler)(System.Delegate.Combine(RetrieveLastVmMigrationStatus_TaskCompleted2, value)));
                    // If CompareExchange returns a different reference, that reference becomes the
                    // new snapshot.
                    RetrieveLastVmMigrationStatus_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RetrieveLastVmMigrationStatus_TaskCompletedEventHandler>(ref this.abz, RetrieveLastVmMigrationStatus_TaskCompleted4, RetrieveLastVmMigrationStatus_TaskCompleted2);
                }
                while ((RetrieveLastVmMigrationStatus_TaskCompleted3 != RetrieveLastVmMigrationStatus_TaskCompleted2));
            }
            // Lock-free remove on this.abz. A null value leaves the list unchanged.
            remove {
                RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted2;
                RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted3 = this.abz;
                do {
                    RetrieveLastVmMigrationStatus_TaskCompleted2 = RetrieveLastVmMigrationStatus_TaskCompleted3;
                    // If other threads keep changing this.abz, this Remove may run several times.
                    // It only reads the snapshot and builds a new list, so repeating it is
                    // harmless.
                    RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompleted4 = ((RetrieveLastVmMigrationStatus_TaskCompletedEventHandler)(System.Delegate.Remove(RetrieveLastVmMigrationStatus_TaskCompleted2, value)));
                    RetrieveLastVmMigrationStatus_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RetrieveLastVmMigrationStatus_TaskCompletedEventHandler>(ref this.abz, RetrieveLastVmMigrationStatus_TaskCompleted4, RetrieveLastVmMigrationStatus_TaskCompleted2);
                }
                while ((RetrieveLastVmMigrationStatus_TaskCompleted3 != RetrieveLastVmMigrationStatus_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted {
            // Lock-free add on this.aca.
            add {
                LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted2;
                LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted3 = this.aca;
                do {
                    LLPMReconfigVM_TaskCompleted2 = LLPMReconfigVM_TaskCompleted3;
                    // The new list becomes visible to other threads only once the swap succeeds.
                    // Until then, nothing about this subscription can be seen outside the
                    // accessor.
                    LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted4 = ((LLPMReconfigVM_TaskCompletedEventHandler)(System.Delegate.Combine(LLPMReconfigVM_TaskCompleted2, value)));
                    // Compare-exchange on this.aca, retried on contention.
                    LLPMReconfigVM_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LLPMReconfigVM_TaskCompletedEventHandler>(ref this.aca, LLPMReconfigVM_TaskCompleted4, LLPMReconfigVM_TaskCompleted2);
                }
                while ((LLPMReconfigVM_TaskCompleted3 != LLPMReconfigVM_TaskCompleted2));
            }
            // Lock-free remove on this.aca. Only the last matching entry is removed.
            remove {
                LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted2;
                LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted3 = this.aca;
                do {
                    LLPMReconfigVM_TaskCompleted2 = LLPMReconfigVM_TaskCompleted3;
                    // A multicast value whose entries are not adjacent in the list is not removed.
                    // From [A,B,C], removing A+C leaves the list unchanged.
                    LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompleted4 = ((LLPMReconfigVM_TaskCompletedEventHandler)(System.Delegate.Remove(LLPMReconfigVM_TaskCompleted2, value)));
                    LLPMReconfigVM_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LLPMReconfigVM_TaskCompletedEventHandler>(ref this.aca, LLPMReconfigVM_TaskCompleted4, LLPMReconfigVM_TaskCompleted2);
                }
                while ((LLPMReconfigVM_TaskCompleted3 != LLPMReconfigVM_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted {
            // Lock-free add on this.acb.
            add {
                ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted2;
                ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted3 = this.acb;
                do {
                    ReloadDisks_TaskCompleted2 = ReloadDisks_TaskCompleted3;
                    // The accessor only replaces the list and never invokes a handler, so a
                    // handler that throws has no effect on subscribing or unsubscribing.
                    ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted4 = ((ReloadDisks_TaskCompletedEventHandler)(System.Delegate.Combine(ReloadDisks_TaskCompleted2, value)));
                    // The combined list is published only if this.acb still equals the snapshot.
                    ReloadDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<ReloadDisks_TaskCompletedEventHandler>(ref this.acb, ReloadDisks_TaskCompleted4, ReloadDisks_TaskCompleted2);
                }
                while ((ReloadDisks_TaskCompleted3 != ReloadDisks_TaskCompleted2));
            }
            // Lock-free remove on this.acb. An absent handler is ignored.
            remove {
                ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted2;
                ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted3 = this.acb;
                do {
                    ReloadDisks_TaskCompleted2 = ReloadDisks_TaskCompleted3;
                    // Removing the only entry yields null rather than an empty list, so a null
                    // field means no subscribers.
                    ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompleted4 = ((ReloadDisks_TaskCompletedEventHandler)(System.Delegate.Remove(ReloadDisks_TaskCompleted2, value)));
                    ReloadDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<ReloadDisks_TaskCompletedEventHandler>(ref this.acb, ReloadDisks_TaskCompleted4, ReloadDisks_TaskCompleted2);
                }
                while ((ReloadDisks_TaskCompleted3 != ReloadDisks_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted {
            // Lock-free add on this.acc.
            add {
                LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted2;
                LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted3 = this.acc;
                do {
                    LowLevelConsolidateDisks_TaskCompleted2 = LowLevelConsolidateDisks_TaskCompleted3;
                    // Two threads adding the same handler at once both succeed, one after the
                    // other, leaving two entries. The retry never merges identical subscriptions.
                    LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted4 = ((LowLevelConsolidateDisks_TaskCompletedEventHandler)(System.Delegate.Combine(LowLevelConsolidateDisks_TaskCompleted2, value)));
                    // A failed swap feeds the returned value into the next attempt.
                    LowLevelConsolidateDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelConsolidateDisks_TaskCompletedEventHandler>(ref this.acc, LowLevelConsolidateDisks_TaskCompleted4, LowLevelConsolidateDisks_TaskCompleted2);
                }
                while ((LowLevelConsolidateDisks_TaskCompleted3 != LowLevelConsolidateDisks_TaskCompleted2));
            }
            // Lock-free remove on this.acc. The field is null after the last handler is removed.
            remove {
                LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted2;
                LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted3 = this.acc;
                do {
                    LowLevelConsolidateDisks_TaskCompleted2 = LowLevelConsolidateDisks_TaskCompleted3;
                    // Two threads removing the same single handler at once: the first swap clears
                    // the field to null. The second then retries against null, removes nothing and
                    // raises no error.
                    LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompleted4 = ((LowLevelConsolidateDisks_TaskCompletedEventHandler)(System.Delegate.Remove(LowLevelConsolidateDisks_TaskCompleted2, value)));
                    LowLevelConsolidateDisks_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelConsolidateDisks_TaskCompletedEventHandler>(ref this.acc, LowLevelConsolidateDisks_TaskCompleted4, LowLevelConsolidateDisks_TaskCompleted2);
                }
                while ((LowLevelConsolidateDisks_TaskCompleted3 != LowLevelConsolidateDisks_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted {
            // Lock-free add on this.acd.
            add {
                RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted2;
                RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted3 = this.acd;
                do {
                    RelayoutSnapshots_TaskCompleted2 = RelayoutSnapshots_TaskCompleted3;
                    // The list's order is the order in which swaps succeeded, not the order in
                    // which threads began their += calls. Concurrent subscribers get no ordering
                    // promise relative to each other.
                    RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted4 = ((RelayoutSnapshots_TaskCompletedEventHandler)(System.Delegate.Combine(RelayoutSnapshots_TaskCompleted2, value)));
                    // Compare-exchange on this.acd keeps concurrent subscriptions from being lost.
                    RelayoutSnapshots_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RelayoutSnapshots_TaskCompletedEventHandler>(ref this.acd, RelayoutSnapshots_TaskCompleted4, RelayoutSnapshots_TaskCompleted2);
                }
                while ((RelayoutSnapshots_TaskCompleted3 != RelayoutSnapshots_TaskCompleted2));
            }
            // Lock-free remove on this.acd. Duplicates need one removal each.
            remove {
                RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted2;
                RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted3 = this.acd;
                do {
                    RelayoutSnapshots_TaskCompleted2 = RelayoutSnapshots_TaskCompleted3;
                    // From [A,B,C,D], removing B+C leaves [A,D]. The entries before and after the
                    // removed run are joined in their original order.
                    RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompleted4 = ((RelayoutSnapshots_TaskCompletedEventHandler)(System.Delegate.Remove(RelayoutSnapshots_TaskCompleted2, value)));
                    RelayoutSnapshots_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<RelayoutSnapshots_TaskCompletedEventHandler>(ref this.acd, RelayoutSnapshots_TaskCompleted4, RelayoutSnapshots_TaskCompleted2);
                }
                while ((RelayoutSnapshots_TaskCompleted3 != RelayoutSnapshots_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted {
            // Lock-free add on this.lowLevelReserveFilesCompleted.
            add {
                LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted2;
                LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted3 = this.lowLevelReserveFilesCompleted;
                do {
                    LowLevelReserveFilesCompleted2 = LowLevelReserveFilesCompleted3;
                    // A method group subscribed here can later be removed with a method group
                    // naming the same method on the same object. The two delegate instances
                    // differ, but they compare equal.
                    LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted4 = ((LowLevelReserveFilesCompletedEventHandler)(System.Delegate.Combine(LowLevelReserveFilesCompleted2, value)));
                    // The swap succeeds only against the snapshot reference. Otherwise the loop
                    // retries.
                    LowLevelReserveFilesCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelReserveFilesCompletedEventHandler>(ref this.lowLevelReserveFilesCompleted, LowLevelReserveFilesCompleted4, LowLevelReserveFilesCompleted2);
                }
                while ((LowLevelReserveFilesCompleted3 != LowLevelReserveFilesCompleted2));
            }
            // Lock-free remove on this.lowLevelReserveFilesCompleted. A handler that was never added causes no change.
            remove {
                LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted2;
                LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted3 = this.lowLevelReserveFilesCompleted;
                do {
                    LowLevelReserveFilesCompleted2 = LowLevelReserveFilesCompleted3;
                    // Calling -= with a handler that was subscribed to a different event of this
                    // class does nothing here. Each event keeps its own list, and Remove searches
                    // only this one.
                    LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompleted4 = ((LowLevelReserveFilesCompletedEventHandler)(System.Delegate.Remove(LowLevelReserveFilesCompleted2, value)));
                    LowLevelReserveFilesCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelReserveFilesCompletedEventHandler>(ref this.lowLevelReserveFilesCompleted, LowLevelReserveFilesCompleted4, LowLevelReserveFilesCompleted2);
                }
                while ((LowLevelReserveFilesCompleted3 != LowLevelReserveFilesCompleted2));
            }
        }
        
        /// <remarks/>
        public event LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted {
            // Lock-free add on this.lowLevelDeleteFilesCompleted.
            add {
                LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted2;
                LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted3 = this.lowLevelDeleteFilesCompleted;
                do {
                    LowLevelDeleteFilesCompleted2 = LowLevelDeleteFilesCompleted3;
                    // Nothing in this accessor blocks. Subscribing on a thread that holds other
                    // locks cannot deadlock with another thread subscribing at the same time.
                    LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted4 = ((LowLevelDeleteFilesCompletedEventHandler)(System.Delegate.Combine(LowLevelDeleteFilesCompleted2, value)));
                    // On contention, the loop rebuilds from the list another thread published.
                    LowLevelDeleteFilesCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelDeleteFilesCompletedEventHandler>(ref this.lowLevelDeleteFilesCompleted, LowLevelDeleteFilesCompleted4, LowLevelDeleteFilesCompleted2);
                }
                while ((LowLevelDeleteFilesCompleted3 != LowLevelDeleteFilesCompleted2));
            }
            // Lock-free remove on this.lowLevelDeleteFilesCompleted. It is null once empty.
            remove {
                LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted2;
                LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted3 = this.lowLevelDeleteFilesCompleted;
                do {
                    LowLevelDeleteFilesCompleted2 = LowLevelDeleteFilesCompleted3;
                    // The snapshot and the result differ only when a match was found; otherwise
                    // they are the same object. Either way, whether the swap lands depends only on
                    // whether another thread wrote in between.
                    LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompleted4 = ((LowLevelDeleteFilesCompletedEventHandler)(System.Delegate.Remove(LowLevelDeleteFilesCompleted2, value)));
                    LowLevelDeleteFilesCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelDeleteFilesCompletedEventHandler>(ref this.lowLevelDeleteFilesCompleted, LowLevelDeleteFilesCompleted4, LowLevelDeleteFilesCompleted2);
                }
                while ((LowLevelDeleteFilesCompleted3 != LowLevelDeleteFilesCompleted2));
            }
        }
        
        /// <remarks/>
        public event LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted {
            // Lock-free add on this.acg.
            add {
                LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted2;
                LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted3 = this.acg;
                do {
                    LowLevelExtractNvramContent_TaskCompleted2 = LowLevelExtractNvramContent_TaskCompleted3;
                    // A second pass happens only if some other add or remove on this.acg completed
                    // between the read and the swap. Without such a change, the first pass
                    // succeeds.
                    LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted4 = ((LowLevelExtractNvramContent_TaskCompletedEventHandler)(System.Delegate.Combine(LowLevelExtractNvramContent_TaskCompleted2, value)));
                    // Compare-exchange on this.acg, retried until this thread's list is the one
                    // stored.
                    LowLevelExtractNvramContent_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelExtractNvramContent_TaskCompletedEventHandler>(ref this.acg, LowLevelExtractNvramContent_TaskCompleted4, LowLevelExtractNvramContent_TaskCompleted2);
                }
                while ((LowLevelExtractNvramContent_TaskCompleted3 != LowLevelExtractNvramContent_TaskCompleted2));
            }
            // Lock-free remove on this.acg. Only the last occurrence of value is removed.
            remove {
                LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted2;
                LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted3 = this.acg;
                do {
                    LowLevelExtractNvramContent_TaskCompleted2 = LowLevelExtractNvramContent_TaskCompleted3;
                    // Removing D from the single-entry list D yields null. A later += then starts
                    // again from a null snapshot.
                    LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompleted4 = ((LowLevelExtractNvramContent_TaskCompletedEventHandler)(System.Delegate.Remove(LowLevelExtractNvramContent_TaskCompleted2, value)));
                    LowLevelExtractNvramContent_TaskCompleted3 = System.Threading.Interlocked.CompareExchange<LowLevelExtractNvramContent_TaskCompletedEventHandler>(ref this.acg, LowLevelExtractNvramContent_TaskCompleted4, LowLevelExtractNvramContent_TaskCompleted2);
                }
                while ((LowLevelExtractNvramContent_TaskCompleted3 != LowLevelExtractNvramContent_TaskCompleted2));
            }
        }
        
        /// <remarks/>
        public event ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted {
            // Lock-free add on this.reconfigureServiceConsoleReservationCompleted.
            add {
                ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted2;
                ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted3 = this.reconfigureServiceConsoleReservationCompleted;
                do {
                    ReconfigureServiceConsoleReservationCompleted2 = ReconfigureServiceConsoleReservationCompleted3;
                    // Adding B and C as one combined value publishes them together. Another thread
                    // can never observe B present without C.
                    ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted4 = ((ReconfigureServiceConsoleReservationCompletedEventHandler)(System.Delegate.Combine(ReconfigureServiceConsoleReservationCompleted2, value)));
                    // Publishes the combined list only if this.reconfigureServiceConsoleReservationCompleted is unchanged since the
                    // snapshot.
                    ReconfigureServiceConsoleReservationCompleted3 = System.Threading.Interlocked.CompareExchange<ReconfigureServiceConsoleReservationCompletedEventHandler>(ref this.reconfigureServiceConsoleReservationCompleted, ReconfigureServiceConsoleReservationCompleted4, ReconfigureServiceConsoleReservationCompleted2);
                }
                while ((ReconfigureServiceConsoleReservationCompleted3 != ReconfigureServiceConsoleReservationCompleted2));
            }
            // Lock-free remove on this.reconfigureServiceConsoleReservationCompleted. Removing an absent or null handler leaves the list as
            // it was.
            remove {
                ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted2;
                ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted3 = this.reconfigureServiceConsoleReservationCompleted;
                do {
                    ReconfigureServiceConsoleReservationCompleted2 = ReconfigureServiceConsoleReservationCompleted3;
                    // A multicast value that matches only partly, such as B+X against [A,B,C],
                    // removes nothing. Partial runs are not taken out.
                    ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted4 = ((ReconfigureServiceConsoleReservationCompletedEventHandler)(System.Delegate.Remove(ReconfigureServiceConsoleReservationCompleted2, value)));
                    ReconfigureServiceConsoleReservationCompleted3 = System.Threading.Interlocked.CompareExchange<ReconfigureServiceConsoleReservationCompletedEventHandler>(ref this.reconfigureServiceConsoleReservationCompleted, ReconfigureServiceConsoleReservationCompleted4, ReconfigureServiceConsoleReservationCompleted2);
                }
                while ((ReconfigureServiceConsoleReservationCompleted3 != ReconfigureServiceConsoleReservationCompleted2));
            }
        }
        
        /// <remarks/>
        public event ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted {
            // Lock-free add on this.reconfigureVirtualMachineReservationCompleted.
            add {
                ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted2;
                ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted3 = this.reconfigureVirtualMachineReservationCompleted;
                do {
                    ReconfigureVirtualMachineReservationCompleted2 = ReconfigureVirtualMachineReservationCompleted3;
                    // Subscribing many handlers in a loop makes one independent swap per handler,
                    // with no batch operation. Other threads may see the handlers arrive one at a
                    // time, interleaved with their own changes.
                    ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted4 = ((ReconfigureVirtualMachineReservationCompletedEventHandler)(System.Delegate.Combine(ReconfigureVirtualMachineReservationCompleted2, value)));
                    // A returned value different from the snapshot means a concurrent change, so
                    // the loop runs again.
                    ReconfigureVirtualMachineReservationCompleted3 = System.Threading.Interlocked.CompareExchange<ReconfigureVirtualMachineReservationCompletedEventHandler>(ref this.reconfigureVirtualMachineReservationCompleted, ReconfigureVirtualMachineReservationCompleted4, ReconfigureVirtualMachineReservationCompleted2);
                }
                while ((ReconfigureVirtualMachineReservationCompleted3 != ReconfigureVirtualMachineReservationCompleted2));
            }
            // Lock-free remove on this.reconfigureVirtualMachineReservationCompleted. Removing the final handler stores null.
            remove {
                ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted2;
                ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted3 = this.reconfigureVirtualMachineReservationCompleted;
                do {
                    ReconfigureVirtualMachineReservationCompleted2 = ReconfigureVirtualMachineReservationCompleted3;
                    // Removing A from the single entry A yields null. Repeated pairs of += and -=
                    // with the same handler therefore leave no leftover entries behind.
                    ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompleted4 = ((ReconfigureVirtualMachineReservationCompletedEventHandler)(System.Delegate.Remove(ReconfigureVirtualMachineReservationCompleted2, value)));
                    ReconfigureVirtualMachineReservationCompleted3 = System.Threading.Interlocked.CompareExchange<ReconfigureVirtualMachineReservationCompletedEventHandler>(ref this.reconfigureVirtualMachineReservationCompleted, ReconfigureVirtualMachineReservationCompleted4, ReconfigureVirtualMachineReservationCompleted2);
                }
                while ((ReconfigureVirtualMachineReservationCompleted3 != ReconfigureVirtualMachineReservationCompleted2));
            }
        }
    }
}
