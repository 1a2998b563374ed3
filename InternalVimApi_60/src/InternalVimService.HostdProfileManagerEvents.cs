namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing fields for the completion events below. Each one is null until a handler is
        /// added, and it goes back to null when the last handler is removed, because
        /// Delegate.Remove returns null for an emptied list. Delegates are immutable, so a field is
        /// only ever changed by swapping in a new instance.
        /// </summary>
        private HostdCreateDefaultProfileCompletedEventHandler HostdCreateDefaultProfileCompletedEvent;
        
        private HostdQueryPolicyMetadataCompletedEventHandler HostdQueryPolicyMetadataCompletedEvent;
        
        private QueryProfileMetadataCompletedEventHandler QueryProfileMetadataCompletedEvent;
        
        private HostdQueryProfileCategoryMetadataCompletedEventHandler HostdQueryProfileCategoryMetadataCompletedEvent;
        
        private HostdQueryProfileComponentMetadataCompletedEventHandler HostdQueryProfileComponentMetadataCompletedEvent;
        
        private ProfileManagerInternalExecuteCompletedEventHandler ProfileManagerInternalExecuteCompletedEvent;
        
        private BookKeepCompletedEventHandler BookKeepCompletedEvent;
        
        private RetrieveProfileDescriptionCompletedEventHandler RetrieveProfileDescriptionCompletedEvent;
        
        private UpdateTaskConfigSpecCompletedEventHandler UpdateTaskConfigSpecCompletedEvent;
        
        private HostdGenerateHostProfileTaskList_TaskCompletedEventHandler HostdGenerateHostProfileTaskList_TaskCompletedEvent;
        
        private RetrieveProfileCompletedEventHandler RetrieveProfileCompletedEvent;
        
        private PrepareExportCompletedEventHandler PrepareExportCompletedEvent;
        
        private VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent;
        
        private HostdQueryProfileStructureCompletedEventHandler HostdQueryProfileStructureCompletedEvent;
        
        private HostdApplyHostConfig_TaskCompletedEventHandler HostdApplyHostConfig_TaskCompletedEvent;
        
        private QueryStateCompletedEventHandler QueryStateCompletedEvent;
        
        private RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompletedEvent;
        
        private ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompletedEvent;
        
        private RunScheduledTaskCompletedEventHandler RunScheduledTaskCompletedEvent;
        
        private CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompletedEvent;
        
        private RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompletedEvent;
        
        private CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompletedEvent;
        
        private RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompletedEvent;
        
        private OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompletedEvent;
        
        private CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompletedEvent;
        
        private ModifyListViewCompletedEventHandler ModifyListViewCompletedEvent;
        
        /// <summary>
        /// The custom add and remove accessors use a compare-and-swap retry loop instead of a lock.
        /// Handlers can then be attached and detached from several threads at once without losing
        /// an update. Every other event in this class repeats this pattern against its own field.
        /// </summary>
        public event HostdCreateDefaultProfileCompletedEventHandler HostdCreateDefaultProfileCompleted {
            // Adding the same handler twice puts it in the invocation list twice, and it then runs
            // twice per raise. Adding null leaves the list unchanged: Combine returns the other
            // operand, CompareExchange writes back the same reference, and the loop ends on the
            // first pass.
            add {
                HostdCreateDefaultProfileCompletedEventHandler expected;
                // This plain read may be stale, and that is harmless. If it is stale, the first
                // CompareExchange fails and returns the value actually stored, and the next pass
                // starts from that value.
                HostdCreateDefaultProfileCompletedEventHandler current = this.HostdCreateDefaultProfileCompletedEvent;

                // The loop runs until a swap succeeds, and each failed pass is redone from the
                // newer value. The exit test casts both sides to object so that it compares
                // references, which is the same test CompareExchange uses. Delegate == compares by
                // value, so two distinct but equal lists would end the loop even though the swap
                // failed, and this change would be dropped.
                do {
                    // This snapshot is both the base for the new list and the comparand passed to
                    // CompareExchange. Using the same reference for both means the swap only
                    // succeeds if nobody changed the field in between.
                    expected = current;
                    // Combine returns a new delegate and leaves expected untouched, so threads
                    // already holding the old list keep a consistent copy. When expected is null,
                    // the result is value itself. Both operands share one delegate type, so the as
                    // cast never turns a non-null result into null.
                    HostdCreateDefaultProfileCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdCreateDefaultProfileCompletedEventHandler;
                    // The field is written only if it still holds expected, compared by reference.
                    // The call always returns what the field held before it ran. Example: thread A
                    // reads list L, then thread B installs L+h2. A's swap returns L+h2 instead of
                    // L, so A retries, builds L+h2+h1, and both handlers are kept.
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdCreateDefaultProfileCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            // Removal takes out the last occurrence of value, so if value was added twice, one
            // copy stays. Removing a handler that is not subscribed, or null, leaves the field as
            // it is. Removing from a null field keeps it null.
            remove {
                HostdCreateDefaultProfileCompletedEventHandler expected;
                HostdCreateDefaultProfileCompletedEventHandler current = this.HostdCreateDefaultProfileCompletedEvent;

                do {
                    expected = current;
                    // Removing the only remaining handler returns null, so updated may be null
                    // here. That puts the field back in its unsubscribed state, and the as cast
                    // passes null through.
                    HostdCreateDefaultProfileCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdCreateDefaultProfileCompletedEventHandler;
                    // The retry rule is the same as in add. A lost race returns the newer list,
                    // and the removal is redone against it, so a handler another thread added in
                    // the meantime is not discarded.
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdCreateDefaultProfileCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, bound to HostdQueryPolicyMetadataCompletedEvent. The
        /// initial read and the CompareExchange target must name this one field; mixing fields
        /// would test one list and write another.
        /// </summary>
        public event HostdQueryPolicyMetadataCompletedEventHandler HostdQueryPolicyMetadataCompleted {
            add {
                HostdQueryPolicyMetadataCompletedEventHandler expected;
                HostdQueryPolicyMetadataCompletedEventHandler current = this.HostdQueryPolicyMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryPolicyMetadataCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdQueryPolicyMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryPolicyMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdQueryPolicyMetadataCompletedEventHandler expected;
                HostdQueryPolicyMetadataCompletedEventHandler current = this.HostdQueryPolicyMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryPolicyMetadataCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdQueryPolicyMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryPolicyMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for QueryProfileMetadataCompletedEvent. One thread may subscribe while
        /// another unsubscribes; whichever swap loses simply retries on the newer list.
        /// </summary>
        public event QueryProfileMetadataCompletedEventHandler QueryProfileMetadataCompleted {
            add {
                QueryProfileMetadataCompletedEventHandler expected;
                QueryProfileMetadataCompletedEventHandler current = this.QueryProfileMetadataCompletedEvent;

                do {
                    expected = current;
                    QueryProfileMetadataCompletedEventHandler updated = System.Delegate.Combine(expected, value) as QueryProfileMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.QueryProfileMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                QueryProfileMetadataCompletedEventHandler expected;
                QueryProfileMetadataCompletedEventHandler current = this.QueryProfileMetadataCompletedEvent;

                do {
                    expected = current;
                    QueryProfileMetadataCompletedEventHandler updated = System.Delegate.Remove(expected, value) as QueryProfileMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.QueryProfileMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same retry loop for HostdQueryProfileCategoryMetadataCompletedEvent. No lock is taken,
        /// so the accessors never block, but under contention a caller may spin through several
        /// passes before its swap lands.
        /// </summary>
        public event HostdQueryProfileCategoryMetadataCompletedEventHandler HostdQueryProfileCategoryMetadataCompleted {
            add {
                HostdQueryProfileCategoryMetadataCompletedEventHandler expected;
                HostdQueryProfileCategoryMetadataCompletedEventHandler current = this.HostdQueryProfileCategoryMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileCategoryMetadataCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdQueryProfileCategoryMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileCategoryMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdQueryProfileCategoryMetadataCompletedEventHandler expected;
                HostdQueryProfileCategoryMetadataCompletedEventHandler current = this.HostdQueryProfileCategoryMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileCategoryMetadataCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdQueryProfileCategoryMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileCategoryMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for HostdQueryProfileComponentMetadataCompletedEvent. When several threads
        /// subscribe at once, handler order is the order in which the swaps succeeded, not the
        /// order of the calls.
        /// </summary>
        public event HostdQueryProfileComponentMetadataCompletedEventHandler HostdQueryProfileComponentMetadataCompleted {
            add {
                HostdQueryProfileComponentMetadataCompletedEventHandler expected;
                HostdQueryProfileComponentMetadataCompletedEventHandler current = this.HostdQueryProfileComponentMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileComponentMetadataCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdQueryProfileComponentMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileComponentMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdQueryProfileComponentMetadataCompletedEventHandler expected;
                HostdQueryProfileComponentMetadataCompletedEventHandler current = this.HostdQueryProfileComponentMetadataCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileComponentMetadataCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdQueryProfileComponentMetadataCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileComponentMetadataCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same accessors for ProfileManagerInternalExecuteCompletedEvent. A handler added twice
        /// must be removed twice before it leaves the list.
        /// </summary>
        public event ProfileManagerInternalExecuteCompletedEventHandler ProfileManagerInternalExecuteCompleted {
            add {
                ProfileManagerInternalExecuteCompletedEventHandler expected;
                ProfileManagerInternalExecuteCompletedEventHandler current = this.ProfileManagerInternalExecuteCompletedEvent;

                do {
                    expected = current;
                    ProfileManagerInternalExecuteCompletedEventHandler updated = System.Delegate.Combine(expected, value) as ProfileManagerInternalExecuteCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ProfileManagerInternalExecuteCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                ProfileManagerInternalExecuteCompletedEventHandler expected;
                ProfileManagerInternalExecuteCompletedEventHandler current = this.ProfileManagerInternalExecuteCompletedEvent;

                do {
                    expected = current;
                    ProfileManagerInternalExecuteCompletedEventHandler updated = System.Delegate.Remove(expected, value) as ProfileManagerInternalExecuteCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ProfileManagerInternalExecuteCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for BookKeepCompletedEvent. The field is replaced rather than edited, so a
        /// copy read once keeps its handlers even if they are unsubscribed afterward.
        /// </summary>
        public event BookKeepCompletedEventHandler BookKeepCompleted {
            add {
                BookKeepCompletedEventHandler expected;
                BookKeepCompletedEventHandler current = this.BookKeepCompletedEvent;

                do {
                    expected = current;
                    BookKeepCompletedEventHandler updated = System.Delegate.Combine(expected, value) as BookKeepCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.BookKeepCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                BookKeepCompletedEventHandler expected;
                BookKeepCompletedEventHandler current = this.BookKeepCompletedEvent;

                do {
                    expected = current;
                    BookKeepCompletedEventHandler updated = System.Delegate.Remove(expected, value) as BookKeepCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.BookKeepCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RetrieveProfileDescriptionCompletedEvent. Adding or removing null
        /// changes nothing, though it still goes through one swap of the same reference.
        /// </summary>
        public event RetrieveProfileDescriptionCompletedEventHandler RetrieveProfileDescriptionCompleted {
            add {
                RetrieveProfileDescriptionCompletedEventHandler expected;
                RetrieveProfileDescriptionCompletedEventHandler current = this.RetrieveProfileDescriptionCompletedEvent;

                do {
                    expected = current;
                    RetrieveProfileDescriptionCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RetrieveProfileDescriptionCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveProfileDescriptionCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RetrieveProfileDescriptionCompletedEventHandler expected;
                RetrieveProfileDescriptionCompletedEventHandler current = this.RetrieveProfileDescriptionCompletedEvent;

                do {
                    expected = current;
                    RetrieveProfileDescriptionCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RetrieveProfileDescriptionCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveProfileDescriptionCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same accessors for UpdateTaskConfigSpecCompletedEvent. The exit test must stay a
        /// reference comparison through object, for the reason given at the first event.
        /// </summary>
        public event UpdateTaskConfigSpecCompletedEventHandler UpdateTaskConfigSpecCompleted {
            add {
                UpdateTaskConfigSpecCompletedEventHandler expected;
                UpdateTaskConfigSpecCompletedEventHandler current = this.UpdateTaskConfigSpecCompletedEvent;

                do {
                    expected = current;
                    UpdateTaskConfigSpecCompletedEventHandler updated = System.Delegate.Combine(expected, value) as UpdateTaskConfigSpecCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateTaskConfigSpecCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                UpdateTaskConfigSpecCompletedEventHandler expected;
                UpdateTaskConfigSpecCompletedEventHandler current = this.UpdateTaskConfigSpecCompletedEvent;

                do {
                    expected = current;
                    UpdateTaskConfigSpecCompletedEventHandler updated = System.Delegate.Remove(expected, value) as UpdateTaskConfigSpecCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateTaskConfigSpecCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for HostdGenerateHostProfileTaskList_TaskCompletedEvent. Removing a handler
        /// that was never added leaves the field untouched.
        /// </summary>
        public event HostdGenerateHostProfileTaskList_TaskCompletedEventHandler HostdGenerateHostProfileTaskList_TaskCompleted {
            add {
                HostdGenerateHostProfileTaskList_TaskCompletedEventHandler expected;
                HostdGenerateHostProfileTaskList_TaskCompletedEventHandler current = this.HostdGenerateHostProfileTaskList_TaskCompletedEvent;

                do {
                    expected = current;
                    HostdGenerateHostProfileTaskList_TaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdGenerateHostProfileTaskList_TaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdGenerateHostProfileTaskList_TaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdGenerateHostProfileTaskList_TaskCompletedEventHandler expected;
                HostdGenerateHostProfileTaskList_TaskCompletedEventHandler current = this.HostdGenerateHostProfileTaskList_TaskCompletedEvent;

                do {
                    expected = current;
                    HostdGenerateHostProfileTaskList_TaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdGenerateHostProfileTaskList_TaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdGenerateHostProfileTaskList_TaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RetrieveProfileCompletedEvent. Every pass recomputes the new list from
        /// the latest snapshot. Reusing the list built in an earlier pass would overwrite another
        /// thread's change.
        /// </summary>
        public event RetrieveProfileCompletedEventHandler RetrieveProfileCompleted {
            add {
                RetrieveProfileCompletedEventHandler expected;
                RetrieveProfileCompletedEventHandler current = this.RetrieveProfileCompletedEvent;

                do {
                    expected = current;
                    RetrieveProfileCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RetrieveProfileCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveProfileCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RetrieveProfileCompletedEventHandler expected;
                RetrieveProfileCompletedEventHandler current = this.RetrieveProfileCompletedEvent;

                do {
                    expected = current;
                    RetrieveProfileCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RetrieveProfileCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveProfileCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for PrepareExportCompletedEvent. After the last handler is removed, the
        /// field is null again, just as before the first add.
        /// </summary>
        public event PrepareExportCompletedEventHandler PrepareExportCompleted {
            add {
                PrepareExportCompletedEventHandler expected;
                PrepareExportCompletedEventHandler current = this.PrepareExportCompletedEvent;

                do {
                    expected = current;
                    PrepareExportCompletedEventHandler updated = System.Delegate.Combine(expected, value) as PrepareExportCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.PrepareExportCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                PrepareExportCompletedEventHandler expected;
                PrepareExportCompletedEventHandler current = this.PrepareExportCompletedEvent;

                do {
                    expected = current;
                    PrepareExportCompletedEventHandler updated = System.Delegate.Remove(expected, value) as PrepareExportCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.PrepareExportCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent. Every
        /// change that alters the list allocates a new delegate and copies the invocation list, so
        /// the cost grows with the number of handlers.
        /// </summary>
        public event VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler VpxdProfileManagerQueryUserInputPolicyOptionsCompleted {
            add {
                VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler expected;
                VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler current = this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent;

                do {
                    expected = current;
                    VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler updated = System.Delegate.Combine(expected, value) as VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler expected;
                VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler current = this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent;

                do {
                    expected = current;
                    VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler updated = System.Delegate.Remove(expected, value) as VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for HostdQueryProfileStructureCompletedEvent. Combine appends value after
        /// the existing list, so handlers run in the order they were added.
        /// </summary>
        public event HostdQueryProfileStructureCompletedEventHandler HostdQueryProfileStructureCompleted {
            add {
                HostdQueryProfileStructureCompletedEventHandler expected;
                HostdQueryProfileStructureCompletedEventHandler current = this.HostdQueryProfileStructureCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileStructureCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdQueryProfileStructureCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileStructureCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdQueryProfileStructureCompletedEventHandler expected;
                HostdQueryProfileStructureCompletedEventHandler current = this.HostdQueryProfileStructureCompletedEvent;

                do {
                    expected = current;
                    HostdQueryProfileStructureCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdQueryProfileStructureCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdQueryProfileStructureCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for HostdApplyHostConfig_TaskCompletedEvent. Remove takes out the last
        /// matching occurrence, so with duplicates the earlier copy keeps its place in the order.
        /// </summary>
        public event HostdApplyHostConfig_TaskCompletedEventHandler HostdApplyHostConfig_TaskCompleted {
            add {
                HostdApplyHostConfig_TaskCompletedEventHandler expected;
                HostdApplyHostConfig_TaskCompletedEventHandler current = this.HostdApplyHostConfig_TaskCompletedEvent;

                do {
                    expected = current;
                    HostdApplyHostConfig_TaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as HostdApplyHostConfig_TaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdApplyHostConfig_TaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                HostdApplyHostConfig_TaskCompletedEventHandler expected;
                HostdApplyHostConfig_TaskCompletedEventHandler current = this.HostdApplyHostConfig_TaskCompletedEvent;

                do {
                    expected = current;
                    HostdApplyHostConfig_TaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as HostdApplyHostConfig_TaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.HostdApplyHostConfig_TaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for QueryStateCompletedEvent. CompareExchange returns the old value whether
        /// or not it swapped, so the loop needs no separate success flag.
        /// </summary>
        public event QueryStateCompletedEventHandler QueryStateCompleted {
            add {
                QueryStateCompletedEventHandler expected;
                QueryStateCompletedEventHandler current = this.QueryStateCompletedEvent;

                do {
                    expected = current;
                    QueryStateCompletedEventHandler updated = System.Delegate.Combine(expected, value) as QueryStateCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.QueryStateCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                QueryStateCompletedEventHandler expected;
                QueryStateCompletedEventHandler current = this.QueryStateCompletedEvent;

                do {
                    expected = current;
                    QueryStateCompletedEventHandler updated = System.Delegate.Remove(expected, value) as QueryStateCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.QueryStateCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RemoveScheduledTaskCompletedEvent. A pass that loses the race writes
        /// nothing, so a failed attempt leaves no partial change behind.
        /// </summary>
        public event RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompleted {
            add {
                RemoveScheduledTaskCompletedEventHandler expected;
                RemoveScheduledTaskCompletedEventHandler current = this.RemoveScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RemoveScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RemoveScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RemoveScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RemoveScheduledTaskCompletedEventHandler expected;
                RemoveScheduledTaskCompletedEventHandler current = this.RemoveScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RemoveScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RemoveScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RemoveScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for ReconfigureScheduledTaskCompletedEvent. When several threads add
        /// handlers at once, each one ends up in the list and none overwrites the others.
        /// </summary>
        public event ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompleted {
            add {
                ReconfigureScheduledTaskCompletedEventHandler expected;
                ReconfigureScheduledTaskCompletedEventHandler current = this.ReconfigureScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    ReconfigureScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as ReconfigureScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ReconfigureScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                ReconfigureScheduledTaskCompletedEventHandler expected;
                ReconfigureScheduledTaskCompletedEventHandler current = this.ReconfigureScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    ReconfigureScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as ReconfigureScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ReconfigureScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RunScheduledTaskCompletedEvent. The value passed to remove only has to
        /// be equal to the one added. A delegate to the same method and target counts as equal even
        /// if it is a different instance.
        /// </summary>
        public event RunScheduledTaskCompletedEventHandler RunScheduledTaskCompleted {
            add {
                RunScheduledTaskCompletedEventHandler expected;
                RunScheduledTaskCompletedEventHandler current = this.RunScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RunScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RunScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RunScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RunScheduledTaskCompletedEventHandler expected;
                RunScheduledTaskCompletedEventHandler current = this.RunScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RunScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RunScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RunScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for CreateScheduledTaskCompletedEvent. The swap replaces a single
        /// reference, so any read of the field sees either the old list or the new one, never a
        /// partly built list.
        /// </summary>
        public event CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompleted {
            add {
                CreateScheduledTaskCompletedEventHandler expected;
                CreateScheduledTaskCompletedEventHandler current = this.CreateScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    CreateScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as CreateScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                CreateScheduledTaskCompletedEventHandler expected;
                CreateScheduledTaskCompletedEventHandler current = this.CreateScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    CreateScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as CreateScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RetrieveEntityScheduledTaskCompletedEvent. The loop body must stay free
        /// of side effects, because it may run more than once for a single add or remove.
        /// </summary>
        public event RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompleted {
            add {
                RetrieveEntityScheduledTaskCompletedEventHandler expected;
                RetrieveEntityScheduledTaskCompletedEventHandler current = this.RetrieveEntityScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RetrieveEntityScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RetrieveEntityScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveEntityScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RetrieveEntityScheduledTaskCompletedEventHandler expected;
                RetrieveEntityScheduledTaskCompletedEventHandler current = this.RetrieveEntityScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RetrieveEntityScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RetrieveEntityScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveEntityScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for CreateObjectScheduledTaskCompletedEvent. A multicast value is removed
        /// only where its whole invocation list appears as one contiguous run; otherwise the field
        /// is left unchanged.
        /// </summary>
        public event CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompleted {
            add {
                CreateObjectScheduledTaskCompletedEventHandler expected;
                CreateObjectScheduledTaskCompletedEventHandler current = this.CreateObjectScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    CreateObjectScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as CreateObjectScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateObjectScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                CreateObjectScheduledTaskCompletedEventHandler expected;
                CreateObjectScheduledTaskCompletedEventHandler current = this.CreateObjectScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    CreateObjectScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as CreateObjectScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateObjectScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for RetrieveObjectScheduledTaskCompletedEvent. Adding a multicast value
        /// appends all of its handlers at once, in their own order.
        /// </summary>
        public event RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompleted {
            add {
                RetrieveObjectScheduledTaskCompletedEventHandler expected;
                RetrieveObjectScheduledTaskCompletedEventHandler current = this.RetrieveObjectScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RetrieveObjectScheduledTaskCompletedEventHandler updated = System.Delegate.Combine(expected, value) as RetrieveObjectScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveObjectScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                RetrieveObjectScheduledTaskCompletedEventHandler expected;
                RetrieveObjectScheduledTaskCompletedEventHandler current = this.RetrieveObjectScheduledTaskCompletedEvent;

                do {
                    expected = current;
                    RetrieveObjectScheduledTaskCompletedEventHandler updated = System.Delegate.Remove(expected, value) as RetrieveObjectScheduledTaskCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RetrieveObjectScheduledTaskCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for OpenInventoryViewFolderCompletedEvent. The loop ends once no other
        /// thread changed the field between the read and the swap; it has no attempt limit.
        /// </summary>
        public event OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompleted {
            add {
                OpenInventoryViewFolderCompletedEventHandler expected;
                OpenInventoryViewFolderCompletedEventHandler current = this.OpenInventoryViewFolderCompletedEvent;

                do {
                    expected = current;
                    OpenInventoryViewFolderCompletedEventHandler updated = System.Delegate.Combine(expected, value) as OpenInventoryViewFolderCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.OpenInventoryViewFolderCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                OpenInventoryViewFolderCompletedEventHandler expected;
                OpenInventoryViewFolderCompletedEventHandler current = this.OpenInventoryViewFolderCompletedEvent;

                do {
                    expected = current;
                    OpenInventoryViewFolderCompletedEventHandler updated = System.Delegate.Remove(expected, value) as OpenInventoryViewFolderCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.OpenInventoryViewFolderCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for CloseInventoryViewFolderCompletedEvent. Subscribing from inside a
        /// running handler swaps in a new list, and the delegate instance already being invoked is
        /// not affected.
        /// </summary>
        public event CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompleted {
            add {
                CloseInventoryViewFolderCompletedEventHandler expected;
                CloseInventoryViewFolderCompletedEventHandler current = this.CloseInventoryViewFolderCompletedEvent;

                do {
                    expected = current;
                    CloseInventoryViewFolderCompletedEventHandler updated = System.Delegate.Combine(expected, value) as CloseInventoryViewFolderCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CloseInventoryViewFolderCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                CloseInventoryViewFolderCompletedEventHandler expected;
                CloseInventoryViewFolderCompletedEventHandler current = this.CloseInventoryViewFolderCompletedEvent;

                do {
                    expected = current;
                    CloseInventoryViewFolderCompletedEventHandler updated = System.Delegate.Remove(expected, value) as CloseInventoryViewFolderCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CloseInventoryViewFolderCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
        
        /// <summary>
        /// Same pattern for ModifyListViewCompletedEvent. Each event's field is swapped
        /// independently, so there is no ordering between changes to this event and changes to any
        /// other event in the class.
        /// </summary>
        public event ModifyListViewCompletedEventHandler ModifyListViewCompleted {
            add {
                ModifyListViewCompletedEventHandler expected;
                ModifyListViewCompletedEventHandler current = this.ModifyListViewCompletedEvent;

                do {
                    expected = current;
                    ModifyListViewCompletedEventHandler updated = System.Delegate.Combine(expected, value) as ModifyListViewCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ModifyListViewCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
            remove {
                ModifyListViewCompletedEventHandler expected;
                ModifyListViewCompletedEventHandler current = this.ModifyListViewCompletedEvent;

                do {
                    expected = current;
                    ModifyListViewCompletedEventHandler updated = System.Delegate.Remove(expected, value) as ModifyListViewCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ModifyListViewCompletedEvent, updated, expected);
                }
                while ((object)current != (object)expected);
            }
        }
    }
}
