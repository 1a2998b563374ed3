/*
 * Defines the subscribe and unsubscribe accessors for the completion events of the
 * InternalVimService SOAP client, which cover host network, entry, host patch task, refresh,
 * passthrough, power policy, service, SNMP, test notification and disk partition calls. Each event
 * keeps its handlers in a delegate field of its own handler type. An add builds a new list with
 * Delegate.Combine, and a remove builds one with Delegate.Remove; neither edits the stored list in
 * place. The new list is published with Interlocked.CompareExchange inside a retry loop, so
 * concurrent subscribers all end up in the list instead of overwriting each other. No accessor
 * here raises an event, and callers may add and remove in any order.
 */
namespace InternalVimApi_60
{
	public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		/// <remarks/>

		public event RefreshNetworkSystemCompletedEventHandler RefreshNetworkSystemCompleted {
			// Subscribes value by replacing the whole list held in refreshNetworkSystemCompleted
			// rather than editing it. Example: the field holds [A], and a caller adds B. The
			// accessor builds a new [A, B] and stores it only if the field still refers to that
			// same [A] object.
			add {
				RefreshNetworkSystemCompletedEventHandler refreshNetworkSystemCompletedEventHandler;
				// The field is read only once, before the loop. Later passes take their snapshot
				// from the return value of CompareExchange and never reread the field directly.
				refreshNetworkSystemCompletedEventHandler = this.refreshNetworkSystemCompleted;
				RefreshNetworkSystemCompletedEventHandler refreshNetworkSystemCompletedEventHandler2;
				do {
					// This pass expects the field to still hold this snapshot. The loop condition
					// compares the exchange result against it to tell whether the write took
					// place.
					refreshNetworkSystemCompletedEventHandler2 = refreshNetworkSystemCompletedEventHandler;
					// Combine builds a new delegate and leaves the snapshot untouched, because
					// delegates are immutable. When the field is null, Combine returns value
					// itself. When value is null, it returns the snapshot, so subscribing null
					// writes back the same reference and changes nothing.
					RefreshNetworkSystemCompletedEventHandler value2 = (RefreshNetworkSystemCompletedEventHandler)System.Delegate.Combine(refreshNetworkSystemCompletedEventHandler2, value);
					// CompareExchange stores value2 only if the field still refers to the
					// snapshot, and in every case it returns what the field held just before the
					// call. A return equal to the snapshot means the new list is in place. Any
					// other return is a list stored in the meantime, and the next pass combines
					// onto that list.
					refreshNetworkSystemCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshNetworkSystemCompletedEventHandler>(ref this.refreshNetworkSystemCompleted, value2, refreshNetworkSystemCompletedEventHandler2);
				}
				while ((object)refreshNetworkSystemCompletedEventHandler != refreshNetworkSystemCompletedEventHandler2);
			}
			// Unsubscribes value with the same read, build, exchange and retry steps as the add
			// accessor. The only difference is that Delegate.Remove builds the candidate list.
			remove {
				RefreshNetworkSystemCompletedEventHandler refreshNetworkSystemCompletedEventHandler;
				// A null field is a valid starting point, because Remove on a null source returns
				// null and the exchange then stores null again, ending after one pass.
				refreshNetworkSystemCompletedEventHandler = this.refreshNetworkSystemCompleted;
				RefreshNetworkSystemCompletedEventHandler refreshNetworkSystemCompletedEventHandler2;
				do {
					refreshNetworkSystemCompletedEventHandler2 = refreshNetworkSystemCompletedEventHandler;
					// Remove returns a new list without the last occurrence of value. Example: [A,
					// B, A] minus A gives [A, B]. When value is absent or null, the snapshot
					// itself comes back. When value was the only handler, the result is null,
					// which leaves the event with no subscribers.
					RefreshNetworkSystemCompletedEventHandler value2 = (RefreshNetworkSystemCompletedEventHandler)System.Delegate.Remove(refreshNetworkSystemCompletedEventHandler2, value);
					// This exchange runs even when Remove changed nothing. It then writes back the
					// identical reference, and if nothing else interferes, the loop ends after one
					// pass.
					refreshNetworkSystemCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshNetworkSystemCompletedEventHandler>(ref this.refreshNetworkSystemCompleted, value2, refreshNetworkSystemCompletedEventHandler2);
				}
				while ((object)refreshNetworkSystemCompletedEventHandler != refreshNetworkSystemCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event InvokeHostNetworkTransactionCallCompletedEventHandler InvokeHostNetworkTransactionCallCompleted {
			// Same pattern for the invokeHostNetworkTransactionCallCompleted field. Invocation order follows subscription order, because
			// Combine appends the new handler after the existing list.
			add {
				InvokeHostNetworkTransactionCallCompletedEventHandler invokeHostNetworkTransactionCallCompletedEventHandler;
				// This starting snapshot of invokeHostNetworkTransactionCallCompleted may already
				// be stale by the time Combine runs. The exchange below detects that case.
				invokeHostNetworkTransactionCallCompletedEventHandler = this.invokeHostNetworkTransactionCallCompleted;
				InvokeHostNetworkTransactionCallCompletedEventHandler invokeHostNetworkTransactionCallCompletedEventHandler2;
				do {
					invokeHostNetworkTransactionCallCompletedEventHandler2 = invokeHostNetworkTransactionCallCompletedEventHandler;
					// Append example: after A and then B subscribe, the field holds [A, B], and
					// adding C produces [A, B, C]. Adding B a second time produces [A, B, C, B],
					// so B stays in the invocation list twice until it is removed twice.
					InvokeHostNetworkTransactionCallCompletedEventHandler value2 = (InvokeHostNetworkTransactionCallCompletedEventHandler)System.Delegate.Combine(invokeHostNetworkTransactionCallCompletedEventHandler2, value);
					// Race example: thread 1 snapshots [A] and builds [A, B] while thread 2 stores
					// [A, C]. Thread 1's exchange finds [A, C], writes nothing and returns [A, C].
					// The mismatch sends thread 1 round again, and its second pass stores [A, C,
					// B].
					invokeHostNetworkTransactionCallCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvokeHostNetworkTransactionCallCompletedEventHandler>(ref this.invokeHostNetworkTransactionCallCompleted, value2, invokeHostNetworkTransactionCallCompletedEventHandler2);
				}
				while ((object)invokeHostNetworkTransactionCallCompletedEventHandler != invokeHostNetworkTransactionCallCompletedEventHandler2);
			}
			// Removal on invokeHostNetworkTransactionCallCompleted follows the same last-occurrence rule as the other remove accessors.
			remove {
				InvokeHostNetworkTransactionCallCompletedEventHandler invokeHostNetworkTransactionCallCompletedEventHandler;
				// A handler added after this read is still respected. If the exchange fails, the
				// next pass starts from the newer list and removes from that list instead.
				invokeHostNetworkTransactionCallCompletedEventHandler = this.invokeHostNetworkTransactionCallCompleted;
				InvokeHostNetworkTransactionCallCompletedEventHandler invokeHostNetworkTransactionCallCompletedEventHandler2;
				do {
					invokeHostNetworkTransactionCallCompletedEventHandler2 = invokeHostNetworkTransactionCallCompletedEventHandler;
					// Duplicate example: with [A, B, A] stored, one removal of A leaves [A, B] and
					// a second leaves [B]. A multicast value such as [B, A] is removed only where
					// it appears as a contiguous run, so in [A, B, A] the trailing B, A is removed
					// and [A] remains.
					InvokeHostNetworkTransactionCallCompletedEventHandler value2 = (InvokeHostNetworkTransactionCallCompletedEventHandler)System.Delegate.Remove(invokeHostNetworkTransactionCallCompletedEventHandler2, value);
					// The exchange fails only when the field no longer refers to this pass's
					// snapshot, that is, when the field was changed after the snapshot was taken.
					invokeHostNetworkTransactionCallCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvokeHostNetworkTransactionCallCompletedEventHandler>(ref this.invokeHostNetworkTransactionCallCompleted, value2, invokeHostNetworkTransactionCallCompletedEventHandler2);
				}
				while ((object)invokeHostNetworkTransactionCallCompletedEventHandler != invokeHostNetworkTransactionCallCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event CommitNetworkTransactionCompletedEventHandler CommitNetworkTransactionCompleted {
			// Same add loop for the commitNetworkTransactionCompleted field. Each event has its own backing field, so a retry on
			// one event never contends with accessors of another.
			add {
				CommitNetworkTransactionCompletedEventHandler commitNetworkTransactionCompletedEventHandler;
				commitNetworkTransactionCompletedEventHandler = this.commitNetworkTransactionCompleted;
				CommitNetworkTransactionCompletedEventHandler commitNetworkTransactionCompletedEventHandler2;
				do {
					commitNetworkTransactionCompletedEventHandler2 = commitNetworkTransactionCompletedEventHandler;
					// The cast is needed because Combine is declared to return System.Delegate.
					// Both operands have the CommitNetworkTransactionCompletedEventHandler type,
					// so the combined result has that type too and the cast succeeds.
					CommitNetworkTransactionCompletedEventHandler value2 = (CommitNetworkTransactionCompletedEventHandler)System.Delegate.Combine(commitNetworkTransactionCompletedEventHandler2, value);
					// The loop test below casts to object so that != compares references. The
					// delegate != operator compares invocation lists instead. With that operator,
					// a different list object holding the same entries would end the loop even
					// though value2 was never written.
					commitNetworkTransactionCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CommitNetworkTransactionCompletedEventHandler>(ref this.commitNetworkTransactionCompleted, value2, commitNetworkTransactionCompletedEventHandler2);
				}
				while ((object)commitNetworkTransactionCompletedEventHandler != commitNetworkTransactionCompletedEventHandler2);
			}
			// Removal for commitNetworkTransactionCompleted. Unsubscribing during a raise does not affect that raise, because
			// the raise holds the earlier list.
			remove {
				CommitNetworkTransactionCompletedEventHandler commitNetworkTransactionCompletedEventHandler;
				commitNetworkTransactionCompletedEventHandler = this.commitNetworkTransactionCompleted;
				CommitNetworkTransactionCompletedEventHandler commitNetworkTransactionCompletedEventHandler2;
				do {
					// Each retry recomputes value2 from the newest snapshot. A removal therefore
					// never puts back handlers that were removed in the meantime.
					commitNetworkTransactionCompletedEventHandler2 = commitNetworkTransactionCompletedEventHandler;
					// Last-subscriber example: the field holds [A], and removing A makes value2
					// null. A successful exchange then stores null, which is the same state as an
					// event that never had handlers.
					CommitNetworkTransactionCompletedEventHandler value2 = (CommitNetworkTransactionCompletedEventHandler)System.Delegate.Remove(commitNetworkTransactionCompletedEventHandler2, value);
					commitNetworkTransactionCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CommitNetworkTransactionCompletedEventHandler>(ref this.commitNetworkTransactionCompleted, value2, commitNetworkTransactionCompletedEventHandler2);
				}
				while ((object)commitNetworkTransactionCompletedEventHandler != commitNetworkTransactionCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event PerformHostOpaqueNetworkDataOperationCompletedEventHandler PerformHostOpaqueNetworkDataOperationCompleted {
			// Same add loop for the performHostOpaqueNetworkDataOperationCompleted field.
			add {
				PerformHostOpaqueNetworkDataOperationCompletedEventHandler performHostOpaqueNetworkDataOperationCompletedEventHandler;
				performHostOpaqueNetworkDataOperationCompletedEventHandler = this.performHostOpaqueNetworkDataOperationCompleted;
				PerformHostOpaqueNetworkDataOperationCompletedEventHandler performHostOpaqueNetworkDataOperationCompletedEventHandler2;
				do {
					performHostOpaqueNetworkDataOperationCompletedEventHandler2 = performHostOpaqueNetworkDataOperationCompletedEventHandler;
					// For the first subscriber the field is null, so Combine returns value
					// unchanged and that handler is stored as the whole list, with no wrapper
					// around it.
					PerformHostOpaqueNetworkDataOperationCompletedEventHandler value2 = (PerformHostOpaqueNetworkDataOperationCompletedEventHandler)System.Delegate.Combine(performHostOpaqueNetworkDataOperationCompletedEventHandler2, value);
					// Each pass allocates one new delegate. A pass that loses the exchange throws
					// away its value2, so contention costs only extra allocations and retries, not
					// duplicate entries.
					performHostOpaqueNetworkDataOperationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<PerformHostOpaqueNetworkDataOperationCompletedEventHandler>(ref this.performHostOpaqueNetworkDataOperationCompleted, value2, performHostOpaqueNetworkDataOperationCompletedEventHandler2);
				}
				while ((object)performHostOpaqueNetworkDataOperationCompletedEventHandler != performHostOpaqueNetworkDataOperationCompletedEventHandler2);
			}
			// Remove accessor for performHostOpaqueNetworkDataOperationCompleted, matching the add loop above.
			remove {
				PerformHostOpaqueNetworkDataOperationCompletedEventHandler performHostOpaqueNetworkDataOperationCompletedEventHandler;
				performHostOpaqueNetworkDataOperationCompletedEventHandler = this.performHostOpaqueNetworkDataOperationCompleted;
				PerformHostOpaqueNetworkDataOperationCompletedEventHandler performHostOpaqueNetworkDataOperationCompletedEventHandler2;
				do {
					performHostOpaqueNetworkDataOperationCompletedEventHandler2 = performHostOpaqueNetworkDataOperationCompletedEventHandler;
					PerformHostOpaqueNetworkDataOperationCompletedEventHandler value2 = (PerformHostOpaqueNetworkDataOperationCompletedEventHandler)System.Delegate.Remove(performHostOpaqueNetworkDataOperationCompletedEventHandler2, value);
					// The exchange target is performHostOpaqueNetworkDataOperationCompleted, the
					// same field the add accessor writes. That shared field is what lets this
					// removal find what the add stored.
					performHostOpaqueNetworkDataOperationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<PerformHostOpaqueNetworkDataOperationCompletedEventHandler>(ref this.performHostOpaqueNetworkDataOperationCompleted, value2, performHostOpaqueNetworkDataOperationCompletedEventHandler2);
				}
				while ((object)performHostOpaqueNetworkDataOperationCompletedEventHandler != performHostOpaqueNetworkDataOperationCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event CreateEntryCompletedEventHandler CreateEntryCompleted {
			// Same add loop for the createEntryCompleted field.
			add {
				CreateEntryCompletedEventHandler createEntryCompletedEventHandler;
				createEntryCompletedEventHandler = this.createEntryCompleted;
				CreateEntryCompletedEventHandler createEntryCompletedEventHandler2;
				do {
					createEntryCompletedEventHandler2 = createEntryCompletedEventHandler;
					// Combine also accepts a multicast value. Adding [B, C] to [A] yields [A, B,
					// C], with the entries of value appended in their own order.
					CreateEntryCompletedEventHandler value2 = (CreateEntryCompletedEventHandler)System.Delegate.Combine(createEntryCompletedEventHandler2, value);
					createEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CreateEntryCompletedEventHandler>(ref this.createEntryCompleted, value2, createEntryCompletedEventHandler2);
				}
				while ((object)createEntryCompletedEventHandler != createEntryCompletedEventHandler2);
			}
			// Remove accessor for createEntryCompleted.
			remove {
				CreateEntryCompletedEventHandler createEntryCompletedEventHandler;
				createEntryCompletedEventHandler = this.createEntryCompleted;
				CreateEntryCompletedEventHandler createEntryCompletedEventHandler2;
				do {
					createEntryCompletedEventHandler2 = createEntryCompletedEventHandler;
					// Removing a multicast value [B, C] from [A, B, C] yields [A]. Removing it
					// from [A, C, B] returns the snapshot unchanged, because the entries must
					// appear next to each other and in the same order.
					CreateEntryCompletedEventHandler value2 = (CreateEntryCompletedEventHandler)System.Delegate.Remove(createEntryCompletedEventHandler2, value);
					createEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CreateEntryCompletedEventHandler>(ref this.createEntryCompleted, value2, createEntryCompletedEventHandler2);
				}
				while ((object)createEntryCompletedEventHandler != createEntryCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event UpdateEntryCompletedEventHandler UpdateEntryCompleted {
			// Same add loop for the updateEntryCompleted field.
			add {
				UpdateEntryCompletedEventHandler updateEntryCompletedEventHandler;
				updateEntryCompletedEventHandler = this.updateEntryCompleted;
				UpdateEntryCompletedEventHandler updateEntryCompletedEventHandler2;
				do {
					updateEntryCompletedEventHandler2 = updateEntryCompletedEventHandler;
					UpdateEntryCompletedEventHandler value2 = (UpdateEntryCompletedEventHandler)System.Delegate.Combine(updateEntryCompletedEventHandler2, value);
					// The exchange compares references only. If other writers replace the field
					// and then restore the very same object before this call, the exchange
					// succeeds, and because value2 was built from that object, no entry is lost.
					updateEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdateEntryCompletedEventHandler>(ref this.updateEntryCompleted, value2, updateEntryCompletedEventHandler2);
				}
				while ((object)updateEntryCompletedEventHandler != updateEntryCompletedEventHandler2);
			}
			// Remove accessor for updateEntryCompleted.
			remove {
				UpdateEntryCompletedEventHandler updateEntryCompletedEventHandler;
				updateEntryCompletedEventHandler = this.updateEntryCompleted;
				UpdateEntryCompletedEventHandler updateEntryCompletedEventHandler2;
				do {
					updateEntryCompletedEventHandler2 = updateEntryCompletedEventHandler;
					// Removing a handler that another thread is adding at the same moment gives an
					// order-dependent result. If the add lands first, this removal takes the
					// handler off. If the removal runs first, it finds nothing, and the later add
					// leaves the handler subscribed.
					UpdateEntryCompletedEventHandler value2 = (UpdateEntryCompletedEventHandler)System.Delegate.Remove(updateEntryCompletedEventHandler2, value);
					updateEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdateEntryCompletedEventHandler>(ref this.updateEntryCompleted, value2, updateEntryCompletedEventHandler2);
				}
				while ((object)updateEntryCompletedEventHandler != updateEntryCompletedEventHandler2);
			}
		}
		
		/// <remarks/>
		public event QueryEntryCompletedEventHandler QueryEntryCompleted {
			// Same add loop for the queryEntryCompleted field.
			add {
				QueryEntryCompletedEventHandler queryEntryCompletedEventHandler;
				queryEntryCompletedEventHandler = this.queryEntryCompleted;
				QueryEntryCompletedEventHandler queryEntryCompletedEventHandler2;
				do {
					queryEntryCompletedEventHandler2 = queryEntryCompletedEventHandler;
					QueryEntryCompletedEventHandler value2 = (QueryEntryCompletedEventHandler)System.Delegate.Combine(queryEntryCompletedEventHandler2, value);
					queryEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<QueryEntryCompletedEventHandler>(ref this.queryEntryCompleted, value2, queryEntryCompletedEventHandler2);
				}
				while ((object)queryEntryCompletedEventHandler != queryEntryCompletedEventHandler2);
			}
			// Remove accessor for queryEntryCompleted.
			remove {
				QueryEntryCompletedEventHandler queryEntryCompletedEventHandler;
				queryEntryCompletedEventHandler = this.queryEntryCompleted;
				QueryEntryCompletedEventHandler queryEntryCompletedEventHandler2;
				do {
					queryEntryCompletedEventHandler2 = queryEntryCompletedEventHandler;
					// An unsubscribe that finds no match still completes a full exchange. This
					// keeps the accessor's cost and behaviour the same whether or not the handler
					// was present.
					QueryEntryCompletedEventHandler value2 = (QueryEntryCompletedEventHandler)System.Delegate.Remove(queryEntryCompletedEventHandler2, value);
					queryEntryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<QueryEntryCompletedEventHandler>(ref this.queryEntryCompleted, value2, queryEntryCompletedEventHandler2);
				}
				while ((object)queryEntryCompletedEventHandler != queryEntryCompletedEventHandler2);
			}
		}


		/// <remarks/>

		public event CheckHostPatch_TaskCompletedEventHandler CheckHostPatch_TaskCompleted {
			// Subscribes to CheckHostPatch_TaskCompleted, whose list lives in the field adr rather
			// than in a field named after the event. The snapshot read, the exchange target and
			// the remove accessor all refer to adr, so changing the backing field means changing
			// each of those references together.
			add {
				CheckHostPatch_TaskCompletedEventHandler checkHostPatch_TaskCompletedEventHandler;
				// adr is read through this, so handlers subscribed on one InternalVimService
				// object are not seen by any other instance.
				checkHostPatch_TaskCompletedEventHandler = this.adr;
				CheckHostPatch_TaskCompletedEventHandler checkHostPatch_TaskCompletedEventHandler2;
				do {
					checkHostPatch_TaskCompletedEventHandler2 = checkHostPatch_TaskCompletedEventHandler;
					CheckHostPatch_TaskCompletedEventHandler value2 = (CheckHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(checkHostPatch_TaskCompletedEventHandler2, value);
					// A pass repeats only while other writes to adr land between its snapshot and
					// its exchange. Each failed pass hands back the value those writes left, so
					// the loop completes as soon as the field stays unchanged for one pass.
					checkHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CheckHostPatch_TaskCompletedEventHandler>(ref this.adr, value2, checkHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)checkHostPatch_TaskCompletedEventHandler != checkHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from CheckHostPatch_TaskCompleted through the same adr field that the
			// add accessor uses. Pairing add and remove on one field is what lets a removal find
			// the handler the add stored.
			remove {
				CheckHostPatch_TaskCompletedEventHandler checkHostPatch_TaskCompletedEventHandler;
				checkHostPatch_TaskCompletedEventHandler = this.adr;
				CheckHostPatch_TaskCompletedEventHandler checkHostPatch_TaskCompletedEventHandler2;
				do {
					checkHostPatch_TaskCompletedEventHandler2 = checkHostPatch_TaskCompletedEventHandler;
					// Example on adr: with [A, B] stored, removing B yields the single delegate A
					// as value2. Removing C, which was never added, yields the snapshot itself.
					CheckHostPatch_TaskCompletedEventHandler value2 = (CheckHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(checkHostPatch_TaskCompletedEventHandler2, value);
					checkHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<CheckHostPatch_TaskCompletedEventHandler>(ref this.adr, value2, checkHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)checkHostPatch_TaskCompletedEventHandler != checkHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event ScanHostPatch_TaskCompletedEventHandler ScanHostPatch_TaskCompleted {
			// Subscribes to ScanHostPatch_TaskCompleted, whose list is held in ads. ads is
			// separate from adr and adt, so the check, scan and V2 scan events never share a
			// subscriber list.
			add {
				ScanHostPatch_TaskCompletedEventHandler scanHostPatch_TaskCompletedEventHandler;
				scanHostPatch_TaskCompletedEventHandler = this.ads;
				ScanHostPatch_TaskCompletedEventHandler scanHostPatch_TaskCompletedEventHandler2;
				do {
					scanHostPatch_TaskCompletedEventHandler2 = scanHostPatch_TaskCompletedEventHandler;
					// The do-while form makes at least one exchange attempt even when Combine
					// returns the snapshot unchanged, as with a null value. That attempt rewrites
					// the same reference and ends the loop.
					ScanHostPatch_TaskCompletedEventHandler value2 = (ScanHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(scanHostPatch_TaskCompletedEventHandler2, value);
					scanHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ScanHostPatch_TaskCompletedEventHandler>(ref this.ads, value2, scanHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)scanHostPatch_TaskCompletedEventHandler != scanHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from ScanHostPatch_TaskCompleted using ads. A handler added to
			// ScanHostPatchV2_TaskCompleted sits in adt instead and is not reached here.
			remove {
				ScanHostPatch_TaskCompletedEventHandler scanHostPatch_TaskCompletedEventHandler;
				scanHostPatch_TaskCompletedEventHandler = this.ads;
				ScanHostPatch_TaskCompletedEventHandler scanHostPatch_TaskCompletedEventHandler2;
				do {
					scanHostPatch_TaskCompletedEventHandler2 = scanHostPatch_TaskCompletedEventHandler;
					// value2 is declared inside the loop body, so every pass builds a fresh
					// candidate from that pass's snapshot. No earlier candidate carries over to
					// the next exchange.
					ScanHostPatch_TaskCompletedEventHandler value2 = (ScanHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(scanHostPatch_TaskCompletedEventHandler2, value);
					scanHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ScanHostPatch_TaskCompletedEventHandler>(ref this.ads, value2, scanHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)scanHostPatch_TaskCompletedEventHandler != scanHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event ScanHostPatchV2_TaskCompletedEventHandler ScanHostPatchV2_TaskCompleted {
			// Subscribes to ScanHostPatchV2_TaskCompleted, whose list is held in adt.
			add {
				ScanHostPatchV2_TaskCompletedEventHandler scanHostPatchV2_TaskCompletedEventHandler;
				scanHostPatchV2_TaskCompletedEventHandler = this.adt;
				ScanHostPatchV2_TaskCompletedEventHandler scanHostPatchV2_TaskCompletedEventHandler2;
				do {
					scanHostPatchV2_TaskCompletedEventHandler2 = scanHostPatchV2_TaskCompletedEventHandler;
					// Example on adt: when the field is empty, adding A stores A itself. Adding B
					// then stores a new two-entry [A, B], and the single A object is no longer the
					// field's value.
					ScanHostPatchV2_TaskCompletedEventHandler value2 = (ScanHostPatchV2_TaskCompletedEventHandler)System.Delegate.Combine(scanHostPatchV2_TaskCompletedEventHandler2, value);
					scanHostPatchV2_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ScanHostPatchV2_TaskCompletedEventHandler>(ref this.adt, value2, scanHostPatchV2_TaskCompletedEventHandler2);
				}
				while ((object)scanHostPatchV2_TaskCompletedEventHandler != scanHostPatchV2_TaskCompletedEventHandler2);
			}
			// Unsubscribes from ScanHostPatchV2_TaskCompleted using adt, following the add
			// accessor step for step.
			remove {
				ScanHostPatchV2_TaskCompletedEventHandler scanHostPatchV2_TaskCompletedEventHandler;
				scanHostPatchV2_TaskCompletedEventHandler = this.adt;
				ScanHostPatchV2_TaskCompletedEventHandler scanHostPatchV2_TaskCompletedEventHandler2;
				do {
					scanHostPatchV2_TaskCompletedEventHandler2 = scanHostPatchV2_TaskCompletedEventHandler;
					ScanHostPatchV2_TaskCompletedEventHandler value2 = (ScanHostPatchV2_TaskCompletedEventHandler)System.Delegate.Remove(scanHostPatchV2_TaskCompletedEventHandler2, value);
					// If the exchange returns a list other than the snapshot, nothing was written.
					// The next pass repeats Remove on the returned list, so a handler added
					// concurrently is still found and removed.
					scanHostPatchV2_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ScanHostPatchV2_TaskCompletedEventHandler>(ref this.adt, value2, scanHostPatchV2_TaskCompletedEventHandler2);
				}
				while ((object)scanHostPatchV2_TaskCompletedEventHandler != scanHostPatchV2_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event StageHostPatch_TaskCompletedEventHandler StageHostPatch_TaskCompleted {
			// Subscribes to StageHostPatch_TaskCompleted, whose list is held in adu.
			add {
				StageHostPatch_TaskCompletedEventHandler stageHostPatch_TaskCompletedEventHandler;
				stageHostPatch_TaskCompletedEventHandler = this.adu;
				StageHostPatch_TaskCompletedEventHandler stageHostPatch_TaskCompletedEventHandler2;
				do {
					stageHostPatch_TaskCompletedEventHandler2 = stageHostPatch_TaskCompletedEventHandler;
					StageHostPatch_TaskCompletedEventHandler value2 = (StageHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(stageHostPatch_TaskCompletedEventHandler2, value);
					// value2 reaches adu only through this exchange. Until the exchange succeeds,
					// the field still shows the previous complete list, never a partly built one.
					stageHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StageHostPatch_TaskCompletedEventHandler>(ref this.adu, value2, stageHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)stageHostPatch_TaskCompletedEventHandler != stageHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from StageHostPatch_TaskCompleted using adu.
			remove {
				StageHostPatch_TaskCompletedEventHandler stageHostPatch_TaskCompletedEventHandler;
				stageHostPatch_TaskCompletedEventHandler = this.adu;
				StageHostPatch_TaskCompletedEventHandler stageHostPatch_TaskCompletedEventHandler2;
				do {
					stageHostPatch_TaskCompletedEventHandler2 = stageHostPatch_TaskCompletedEventHandler;
					// Remove matches by delegate equality, not by reference. A new
					// StageHostPatch_TaskCompletedEventHandler made from the same target and
					// method as a subscribed handler removes that entry.
					StageHostPatch_TaskCompletedEventHandler value2 = (StageHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(stageHostPatch_TaskCompletedEventHandler2, value);
					stageHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StageHostPatch_TaskCompletedEventHandler>(ref this.adu, value2, stageHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)stageHostPatch_TaskCompletedEventHandler != stageHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event InstallHostPatch_TaskCompletedEventHandler InstallHostPatch_TaskCompleted {
			// Subscribes to InstallHostPatch_TaskCompleted, whose list is held in adv.
			// InstallHostPatchV2_TaskCompleted uses adw, so the two install events keep separate
			// subscriber lists.
			add {
				InstallHostPatch_TaskCompletedEventHandler installHostPatch_TaskCompletedEventHandler;
				installHostPatch_TaskCompletedEventHandler = this.adv;
				InstallHostPatch_TaskCompletedEventHandler installHostPatch_TaskCompletedEventHandler2;
				do {
					installHostPatch_TaskCompletedEventHandler2 = installHostPatch_TaskCompletedEventHandler;
					InstallHostPatch_TaskCompletedEventHandler value2 = (InstallHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(installHostPatch_TaskCompletedEventHandler2, value);
					// The exchange target must be adv, the field read above. Pointing it at
					// another field would make the snapshot comparison meaningless and could loop
					// until that other field happened to match.
					installHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InstallHostPatch_TaskCompletedEventHandler>(ref this.adv, value2, installHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)installHostPatch_TaskCompletedEventHandler != installHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from InstallHostPatch_TaskCompleted using adv.
			remove {
				InstallHostPatch_TaskCompletedEventHandler installHostPatch_TaskCompletedEventHandler;
				installHostPatch_TaskCompletedEventHandler = this.adv;
				InstallHostPatch_TaskCompletedEventHandler installHostPatch_TaskCompletedEventHandler2;
				do {
					installHostPatch_TaskCompletedEventHandler2 = installHostPatch_TaskCompletedEventHandler;
					InstallHostPatch_TaskCompletedEventHandler value2 = (InstallHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(installHostPatch_TaskCompletedEventHandler2, value);
					installHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InstallHostPatch_TaskCompletedEventHandler>(ref this.adv, value2, installHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)installHostPatch_TaskCompletedEventHandler != installHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event InstallHostPatchV2_TaskCompletedEventHandler InstallHostPatchV2_TaskCompleted {
			// Subscribes to InstallHostPatchV2_TaskCompleted, whose list is held in adw.
			add {
				InstallHostPatchV2_TaskCompletedEventHandler installHostPatchV2_TaskCompletedEventHandler;
				installHostPatchV2_TaskCompletedEventHandler = this.adw;
				InstallHostPatchV2_TaskCompletedEventHandler installHostPatchV2_TaskCompletedEventHandler2;
				do {
					installHostPatchV2_TaskCompletedEventHandler2 = installHostPatchV2_TaskCompletedEventHandler;
					InstallHostPatchV2_TaskCompletedEventHandler value2 = (InstallHostPatchV2_TaskCompletedEventHandler)System.Delegate.Combine(installHostPatchV2_TaskCompletedEventHandler2, value);
					installHostPatchV2_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InstallHostPatchV2_TaskCompletedEventHandler>(ref this.adw, value2, installHostPatchV2_TaskCompletedEventHandler2);
				}
				while ((object)installHostPatchV2_TaskCompletedEventHandler != installHostPatchV2_TaskCompletedEventHandler2);
			}
			// Unsubscribes from InstallHostPatchV2_TaskCompleted using adw.
			remove {
				InstallHostPatchV2_TaskCompletedEventHandler installHostPatchV2_TaskCompletedEventHandler;
				installHostPatchV2_TaskCompletedEventHandler = this.adw;
				InstallHostPatchV2_TaskCompletedEventHandler installHostPatchV2_TaskCompletedEventHandler2;
				do {
					installHostPatchV2_TaskCompletedEventHandler2 = installHostPatchV2_TaskCompletedEventHandler;
					// Example on adw: with [A, A] stored after a double subscription, one removal
					// leaves the single delegate A, and a second removal leaves null.
					InstallHostPatchV2_TaskCompletedEventHandler value2 = (InstallHostPatchV2_TaskCompletedEventHandler)System.Delegate.Remove(installHostPatchV2_TaskCompletedEventHandler2, value);
					installHostPatchV2_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InstallHostPatchV2_TaskCompletedEventHandler>(ref this.adw, value2, installHostPatchV2_TaskCompletedEventHandler2);
				}
				while ((object)installHostPatchV2_TaskCompletedEventHandler != installHostPatchV2_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event UninstallHostPatch_TaskCompletedEventHandler UninstallHostPatch_TaskCompleted {
			// Subscribes to UninstallHostPatch_TaskCompleted, whose list is held in adx.
			add {
				UninstallHostPatch_TaskCompletedEventHandler uninstallHostPatch_TaskCompletedEventHandler;
				uninstallHostPatch_TaskCompletedEventHandler = this.adx;
				UninstallHostPatch_TaskCompletedEventHandler uninstallHostPatch_TaskCompletedEventHandler2;
				do {
					uninstallHostPatch_TaskCompletedEventHandler2 = uninstallHostPatch_TaskCompletedEventHandler;
					UninstallHostPatch_TaskCompletedEventHandler value2 = (UninstallHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(uninstallHostPatch_TaskCompletedEventHandler2, value);
					uninstallHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UninstallHostPatch_TaskCompletedEventHandler>(ref this.adx, value2, uninstallHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)uninstallHostPatch_TaskCompletedEventHandler != uninstallHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from UninstallHostPatch_TaskCompleted using adx.
			remove {
				UninstallHostPatch_TaskCompletedEventHandler uninstallHostPatch_TaskCompletedEventHandler;
				uninstallHostPatch_TaskCompletedEventHandler = this.adx;
				UninstallHostPatch_TaskCompletedEventHandler uninstallHostPatch_TaskCompletedEventHandler2;
				do {
					uninstallHostPatch_TaskCompletedEventHandler2 = uninstallHostPatch_TaskCompletedEventHandler;
					UninstallHostPatch_TaskCompletedEventHandler value2 = (UninstallHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(uninstallHostPatch_TaskCompletedEventHandler2, value);
					uninstallHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UninstallHostPatch_TaskCompletedEventHandler>(ref this.adx, value2, uninstallHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)uninstallHostPatch_TaskCompletedEventHandler != uninstallHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event QueryHostPatch_TaskCompletedEventHandler QueryHostPatch_TaskCompleted {
			// Subscribes to QueryHostPatch_TaskCompleted, whose list is held in ady.
			add {
				QueryHostPatch_TaskCompletedEventHandler queryHostPatch_TaskCompletedEventHandler;
				queryHostPatch_TaskCompletedEventHandler = this.ady;
				QueryHostPatch_TaskCompletedEventHandler queryHostPatch_TaskCompletedEventHandler2;
				do {
					queryHostPatch_TaskCompletedEventHandler2 = queryHostPatch_TaskCompletedEventHandler;
					QueryHostPatch_TaskCompletedEventHandler value2 = (QueryHostPatch_TaskCompletedEventHandler)System.Delegate.Combine(queryHostPatch_TaskCompletedEventHandler2, value);
					queryHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<QueryHostPatch_TaskCompletedEventHandler>(ref this.ady, value2, queryHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)queryHostPatch_TaskCompletedEventHandler != queryHostPatch_TaskCompletedEventHandler2);
			}
			// Unsubscribes from QueryHostPatch_TaskCompleted using ady.
			remove {
				QueryHostPatch_TaskCompletedEventHandler queryHostPatch_TaskCompletedEventHandler;
				queryHostPatch_TaskCompletedEventHandler = this.ady;
				QueryHostPatch_TaskCompletedEventHandler queryHostPatch_TaskCompletedEventHandler2;
				do {
					queryHostPatch_TaskCompletedEventHandler2 = queryHostPatch_TaskCompletedEventHandler;
					QueryHostPatch_TaskCompletedEventHandler value2 = (QueryHostPatch_TaskCompletedEventHandler)System.Delegate.Remove(queryHostPatch_TaskCompletedEventHandler2, value);
					queryHostPatch_TaskCompletedEventHandler = System.Threading.Interlocked.CompareExchange<QueryHostPatch_TaskCompletedEventHandler>(ref this.ady, value2, queryHostPatch_TaskCompletedEventHandler2);
				}
				while ((object)queryHostPatch_TaskCompletedEventHandler != queryHostPatch_TaskCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event RefreshCompletedEventHandler RefreshCompleted {
			// Same add loop for the refreshCompleted field.
			add {
				RefreshCompletedEventHandler refreshCompletedEventHandler;
				refreshCompletedEventHandler = this.refreshCompleted;
				RefreshCompletedEventHandler refreshCompletedEventHandler2;
				do {
					refreshCompletedEventHandler2 = refreshCompletedEventHandler;
					// Example for refreshCompleted: with [A] stored, if B and C subscribe one
					// after the other the result is [A, B, C]. If they subscribe concurrently, the
					// result is [A, B, C] or [A, C, B], depending on whose exchange lands first.
					RefreshCompletedEventHandler value2 = (RefreshCompletedEventHandler)System.Delegate.Combine(refreshCompletedEventHandler2, value);
					refreshCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshCompletedEventHandler>(ref this.refreshCompleted, value2, refreshCompletedEventHandler2);
				}
				while ((object)refreshCompletedEventHandler != refreshCompletedEventHandler2);
			}
			// Remove accessor for refreshCompleted.
			remove {
				RefreshCompletedEventHandler refreshCompletedEventHandler;
				refreshCompletedEventHandler = this.refreshCompleted;
				RefreshCompletedEventHandler refreshCompletedEventHandler2;
				do {
					refreshCompletedEventHandler2 = refreshCompletedEventHandler;
					// Removing a handler that appears once keeps the other entries in their
					// original relative order: [A, B, C] minus B gives [A, C].
					RefreshCompletedEventHandler value2 = (RefreshCompletedEventHandler)System.Delegate.Remove(refreshCompletedEventHandler2, value);
					refreshCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshCompletedEventHandler>(ref this.refreshCompleted, value2, refreshCompletedEventHandler2);
				}
				while ((object)refreshCompletedEventHandler != refreshCompletedEventHandler2);
			}
		}
		/// <remarks/>

		public event UpdatePassthruConfigCompletedEventHandler UpdatePassthruConfigCompleted {
			// Same add loop for the updatePassthruConfigCompleted field.
			add {
				UpdatePassthruConfigCompletedEventHandler updatePassthruConfigCompletedEventHandler;
				updatePassthruConfigCompletedEventHandler = this.updatePassthruConfigCompleted;
				UpdatePassthruConfigCompletedEventHandler updatePassthruConfigCompletedEventHandler2;
				do {
					updatePassthruConfigCompletedEventHandler2 = updatePassthruConfigCompletedEventHandler;
					UpdatePassthruConfigCompletedEventHandler value2 = (UpdatePassthruConfigCompletedEventHandler)System.Delegate.Combine(updatePassthruConfigCompletedEventHandler2, value);
					updatePassthruConfigCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdatePassthruConfigCompletedEventHandler>(ref this.updatePassthruConfigCompleted, value2, updatePassthruConfigCompletedEventHandler2);
				}
				while ((object)updatePassthruConfigCompletedEventHandler != updatePassthruConfigCompletedEventHandler2);
			}
			// Remove accessor for updatePassthruConfigCompleted.
			remove {
				UpdatePassthruConfigCompletedEventHandler updatePassthruConfigCompletedEventHandler;
				updatePassthruConfigCompletedEventHandler = this.updatePassthruConfigCompleted;
				UpdatePassthruConfigCompletedEventHandler updatePassthruConfigCompletedEventHandler2;
				do {
					updatePassthruConfigCompletedEventHandler2 = updatePassthruConfigCompletedEventHandler;
					// Removal from updatePassthruConfigCompleted never reorders the remaining
					// handlers. Only the matched run is cut out of the list.
					UpdatePassthruConfigCompletedEventHandler value2 = (UpdatePassthruConfigCompletedEventHandler)System.Delegate.Remove(updatePassthruConfigCompletedEventHandler2, value);
					updatePassthruConfigCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdatePassthruConfigCompletedEventHandler>(ref this.updatePassthruConfigCompleted, value2, updatePassthruConfigCompletedEventHandler2);
				}
				while ((object)updatePassthruConfigCompletedEventHandler != updatePassthruConfigCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event ConfigurePowerPolicyCompletedEventHandler ConfigurePowerPolicyCompleted {
			// Same add loop for the configurePowerPolicyCompleted field.
			add {
				ConfigurePowerPolicyCompletedEventHandler configurePowerPolicyCompletedEventHandler;
				configurePowerPolicyCompletedEventHandler = this.configurePowerPolicyCompleted;
				ConfigurePowerPolicyCompletedEventHandler configurePowerPolicyCompletedEventHandler2;
				do {
					configurePowerPolicyCompletedEventHandler2 = configurePowerPolicyCompletedEventHandler;
					// Subscribing the same ConfigurePowerPolicyCompletedEventHandler twice stores
					// two entries: [A] plus A gives [A, A].
					ConfigurePowerPolicyCompletedEventHandler value2 = (ConfigurePowerPolicyCompletedEventHandler)System.Delegate.Combine(configurePowerPolicyCompletedEventHandler2, value);
					configurePowerPolicyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ConfigurePowerPolicyCompletedEventHandler>(ref this.configurePowerPolicyCompleted, value2, configurePowerPolicyCompletedEventHandler2);
				}
				while ((object)configurePowerPolicyCompletedEventHandler != configurePowerPolicyCompletedEventHandler2);
			}
			// Remove accessor for configurePowerPolicyCompleted.
			remove {
				ConfigurePowerPolicyCompletedEventHandler configurePowerPolicyCompletedEventHandler;
				configurePowerPolicyCompletedEventHandler = this.configurePowerPolicyCompleted;
				ConfigurePowerPolicyCompletedEventHandler configurePowerPolicyCompletedEventHandler2;
				do {
					configurePowerPolicyCompletedEventHandler2 = configurePowerPolicyCompletedEventHandler;
					// Continuing that example, removing A once from [A, A] leaves [A], so the
					// handler stays subscribed until it is removed as many times as it was added.
					ConfigurePowerPolicyCompletedEventHandler value2 = (ConfigurePowerPolicyCompletedEventHandler)System.Delegate.Remove(configurePowerPolicyCompletedEventHandler2, value);
					configurePowerPolicyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ConfigurePowerPolicyCompletedEventHandler>(ref this.configurePowerPolicyCompleted, value2, configurePowerPolicyCompletedEventHandler2);
				}
				while ((object)configurePowerPolicyCompletedEventHandler != configurePowerPolicyCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event UpdateServicePolicyCompletedEventHandler UpdateServicePolicyCompleted {
			// Same add loop for the updateServicePolicyCompleted field.
			add {
				UpdateServicePolicyCompletedEventHandler updateServicePolicyCompletedEventHandler;
				updateServicePolicyCompletedEventHandler = this.updateServicePolicyCompleted;
				UpdateServicePolicyCompletedEventHandler updateServicePolicyCompletedEventHandler2;
				do {
					updateServicePolicyCompletedEventHandler2 = updateServicePolicyCompletedEventHandler;
					UpdateServicePolicyCompletedEventHandler value2 = (UpdateServicePolicyCompletedEventHandler)System.Delegate.Combine(updateServicePolicyCompletedEventHandler2, value);
					updateServicePolicyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdateServicePolicyCompletedEventHandler>(ref this.updateServicePolicyCompleted, value2, updateServicePolicyCompletedEventHandler2);
				}
				while ((object)updateServicePolicyCompletedEventHandler != updateServicePolicyCompletedEventHandler2);
			}
			// Remove accessor for updateServicePolicyCompleted.
			remove {
				UpdateServicePolicyCompletedEventHandler updateServicePolicyCompletedEventHandler;
				updateServicePolicyCompletedEventHandler = this.updateServicePolicyCompleted;
				UpdateServicePolicyCompletedEventHandler updateServicePolicyCompletedEventHandler2;
				do {
					updateServicePolicyCompletedEventHandler2 = updateServicePolicyCompletedEventHandler;
					// An unsubscribe that arrives before any subscribe leaves the field null. The
					// removal is not remembered, so a later add of the same handler still
					// subscribes it.
					UpdateServicePolicyCompletedEventHandler value2 = (UpdateServicePolicyCompletedEventHandler)System.Delegate.Remove(updateServicePolicyCompletedEventHandler2, value);
					updateServicePolicyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UpdateServicePolicyCompletedEventHandler>(ref this.updateServicePolicyCompleted, value2, updateServicePolicyCompletedEventHandler2);
				}
				while ((object)updateServicePolicyCompletedEventHandler != updateServicePolicyCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event StartServiceCompletedEventHandler StartServiceCompleted {
			// Same add loop for the startServiceCompleted field.
			add {
				StartServiceCompletedEventHandler startServiceCompletedEventHandler;
				startServiceCompletedEventHandler = this.startServiceCompleted;
				StartServiceCompletedEventHandler startServiceCompletedEventHandler2;
				do {
					startServiceCompletedEventHandler2 = startServiceCompletedEventHandler;
					// Start, stop and restart completions each have their own field:
					// startServiceCompleted, stopServiceCompleted and restartServiceCompleted.
					// Subscribing here therefore does not subscribe to the other two.
					StartServiceCompletedEventHandler value2 = (StartServiceCompletedEventHandler)System.Delegate.Combine(startServiceCompletedEventHandler2, value);
					startServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StartServiceCompletedEventHandler>(ref this.startServiceCompleted, value2, startServiceCompletedEventHandler2);
				}
				while ((object)startServiceCompletedEventHandler != startServiceCompletedEventHandler2);
			}
			// Remove accessor for startServiceCompleted.
			remove {
				StartServiceCompletedEventHandler startServiceCompletedEventHandler;
				startServiceCompletedEventHandler = this.startServiceCompleted;
				StartServiceCompletedEventHandler startServiceCompletedEventHandler2;
				do {
					startServiceCompletedEventHandler2 = startServiceCompletedEventHandler;
					StartServiceCompletedEventHandler value2 = (StartServiceCompletedEventHandler)System.Delegate.Remove(startServiceCompletedEventHandler2, value);
					startServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StartServiceCompletedEventHandler>(ref this.startServiceCompleted, value2, startServiceCompletedEventHandler2);
				}
				while ((object)startServiceCompletedEventHandler != startServiceCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event StopServiceCompletedEventHandler StopServiceCompleted {
			// Same add loop for the stopServiceCompleted field.
			add {
				StopServiceCompletedEventHandler stopServiceCompletedEventHandler;
				stopServiceCompletedEventHandler = this.stopServiceCompleted;
				StopServiceCompletedEventHandler stopServiceCompletedEventHandler2;
				do {
					stopServiceCompletedEventHandler2 = stopServiceCompletedEventHandler;
					StopServiceCompletedEventHandler value2 = (StopServiceCompletedEventHandler)System.Delegate.Combine(stopServiceCompletedEventHandler2, value);
					stopServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StopServiceCompletedEventHandler>(ref this.stopServiceCompleted, value2, stopServiceCompletedEventHandler2);
				}
				while ((object)stopServiceCompletedEventHandler != stopServiceCompletedEventHandler2);
			}
			// Remove accessor for stopServiceCompleted.
			remove {
				StopServiceCompletedEventHandler stopServiceCompletedEventHandler;
				stopServiceCompletedEventHandler = this.stopServiceCompleted;
				StopServiceCompletedEventHandler stopServiceCompletedEventHandler2;
				do {
					stopServiceCompletedEventHandler2 = stopServiceCompletedEventHandler;
					// Example on stopServiceCompleted: with [A, B, C] stored, removing A gives [B,
					// C], and removing B next gives the single delegate C.
					StopServiceCompletedEventHandler value2 = (StopServiceCompletedEventHandler)System.Delegate.Remove(stopServiceCompletedEventHandler2, value);
					stopServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<StopServiceCompletedEventHandler>(ref this.stopServiceCompleted, value2, stopServiceCompletedEventHandler2);
				}
				while ((object)stopServiceCompletedEventHandler != stopServiceCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event RestartServiceCompletedEventHandler RestartServiceCompleted {
			// Same add loop for the restartServiceCompleted field.
			add {
				RestartServiceCompletedEventHandler restartServiceCompletedEventHandler;
				restartServiceCompletedEventHandler = this.restartServiceCompleted;
				RestartServiceCompletedEventHandler restartServiceCompletedEventHandler2;
				do {
					restartServiceCompletedEventHandler2 = restartServiceCompletedEventHandler;
					RestartServiceCompletedEventHandler value2 = (RestartServiceCompletedEventHandler)System.Delegate.Combine(restartServiceCompletedEventHandler2, value);
					restartServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RestartServiceCompletedEventHandler>(ref this.restartServiceCompleted, value2, restartServiceCompletedEventHandler2);
				}
				while ((object)restartServiceCompletedEventHandler != restartServiceCompletedEventHandler2);
			}
			// Remove accessor for restartServiceCompleted.
			remove {
				RestartServiceCompletedEventHandler restartServiceCompletedEventHandler;
				restartServiceCompletedEventHandler = this.restartServiceCompleted;
				RestartServiceCompletedEventHandler restartServiceCompletedEventHandler2;
				do {
					restartServiceCompletedEventHandler2 = restartServiceCompletedEventHandler;
					RestartServiceCompletedEventHandler value2 = (RestartServiceCompletedEventHandler)System.Delegate.Remove(restartServiceCompletedEventHandler2, value);
					restartServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RestartServiceCompletedEventHandler>(ref this.restartServiceCompleted, value2, restartServiceCompletedEventHandler2);
				}
				while ((object)restartServiceCompletedEventHandler != restartServiceCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event UninstallServiceCompletedEventHandler UninstallServiceCompleted {
			// Same add loop for the uninstallServiceCompleted field.
			add {
				UninstallServiceCompletedEventHandler uninstallServiceCompletedEventHandler;
				uninstallServiceCompletedEventHandler = this.uninstallServiceCompleted;
				UninstallServiceCompletedEventHandler uninstallServiceCompletedEventHandler2;
				do {
					uninstallServiceCompletedEventHandler2 = uninstallServiceCompletedEventHandler;
					// The retry loop places no limit on the number of passes. It ends once an
					// exchange finds the field unchanged since that pass's snapshot.
					UninstallServiceCompletedEventHandler value2 = (UninstallServiceCompletedEventHandler)System.Delegate.Combine(uninstallServiceCompletedEventHandler2, value);
					uninstallServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UninstallServiceCompletedEventHandler>(ref this.uninstallServiceCompleted, value2, uninstallServiceCompletedEventHandler2);
				}
				while ((object)uninstallServiceCompletedEventHandler != uninstallServiceCompletedEventHandler2);
			}
			// Remove accessor for uninstallServiceCompleted.
			remove {
				UninstallServiceCompletedEventHandler uninstallServiceCompletedEventHandler;
				uninstallServiceCompletedEventHandler = this.uninstallServiceCompleted;
				UninstallServiceCompletedEventHandler uninstallServiceCompletedEventHandler2;
				do {
					uninstallServiceCompletedEventHandler2 = uninstallServiceCompletedEventHandler;
					UninstallServiceCompletedEventHandler value2 = (UninstallServiceCompletedEventHandler)System.Delegate.Remove(uninstallServiceCompletedEventHandler2, value);
					uninstallServiceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<UninstallServiceCompletedEventHandler>(ref this.uninstallServiceCompleted, value2, uninstallServiceCompletedEventHandler2);
				}
				while ((object)uninstallServiceCompletedEventHandler != uninstallServiceCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event RefreshServicesCompletedEventHandler RefreshServicesCompleted {
			// Same add loop for the refreshServicesCompleted field.
			add {
				RefreshServicesCompletedEventHandler refreshServicesCompletedEventHandler;
				refreshServicesCompletedEventHandler = this.refreshServicesCompleted;
				RefreshServicesCompletedEventHandler refreshServicesCompletedEventHandler2;
				do {
					refreshServicesCompletedEventHandler2 = refreshServicesCompletedEventHandler;
					RefreshServicesCompletedEventHandler value2 = (RefreshServicesCompletedEventHandler)System.Delegate.Combine(refreshServicesCompletedEventHandler2, value);
					// A successful exchange on refreshServicesCompleted replaces the reference in
					// one step. Code reading the field sees either the old list or the new one,
					// never a mixture.
					refreshServicesCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshServicesCompletedEventHandler>(ref this.refreshServicesCompleted, value2, refreshServicesCompletedEventHandler2);
				}
				while ((object)refreshServicesCompletedEventHandler != refreshServicesCompletedEventHandler2);
			}
			// Remove accessor for refreshServicesCompleted.
			remove {
				RefreshServicesCompletedEventHandler refreshServicesCompletedEventHandler;
				refreshServicesCompletedEventHandler = this.refreshServicesCompleted;
				RefreshServicesCompletedEventHandler refreshServicesCompletedEventHandler2;
				do {
					refreshServicesCompletedEventHandler2 = refreshServicesCompletedEventHandler;
					RefreshServicesCompletedEventHandler value2 = (RefreshServicesCompletedEventHandler)System.Delegate.Remove(refreshServicesCompletedEventHandler2, value);
					refreshServicesCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RefreshServicesCompletedEventHandler>(ref this.refreshServicesCompleted, value2, refreshServicesCompletedEventHandler2);
				}
				while ((object)refreshServicesCompletedEventHandler != refreshServicesCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event ReconfigureSnmpAgentCompletedEventHandler ReconfigureSnmpAgentCompleted {
			// Same add loop for the reconfigureSnmpAgentCompleted field.
			add {
				ReconfigureSnmpAgentCompletedEventHandler reconfigureSnmpAgentCompletedEventHandler;
				reconfigureSnmpAgentCompletedEventHandler = this.reconfigureSnmpAgentCompleted;
				ReconfigureSnmpAgentCompletedEventHandler reconfigureSnmpAgentCompletedEventHandler2;
				do {
					reconfigureSnmpAgentCompletedEventHandler2 = reconfigureSnmpAgentCompletedEventHandler;
					ReconfigureSnmpAgentCompletedEventHandler value2 = (ReconfigureSnmpAgentCompletedEventHandler)System.Delegate.Combine(reconfigureSnmpAgentCompletedEventHandler2, value);
					reconfigureSnmpAgentCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ReconfigureSnmpAgentCompletedEventHandler>(ref this.reconfigureSnmpAgentCompleted, value2, reconfigureSnmpAgentCompletedEventHandler2);
				}
				while ((object)reconfigureSnmpAgentCompletedEventHandler != reconfigureSnmpAgentCompletedEventHandler2);
			}
			// Remove accessor for reconfigureSnmpAgentCompleted.
			remove {
				ReconfigureSnmpAgentCompletedEventHandler reconfigureSnmpAgentCompletedEventHandler;
				reconfigureSnmpAgentCompletedEventHandler = this.reconfigureSnmpAgentCompleted;
				ReconfigureSnmpAgentCompletedEventHandler reconfigureSnmpAgentCompletedEventHandler2;
				do {
					reconfigureSnmpAgentCompletedEventHandler2 = reconfigureSnmpAgentCompletedEventHandler;
					// Example on reconfigureSnmpAgentCompleted: with [A, B] stored, two threads
					// remove A at once. The first exchange stores [B]. The second exchange fails,
					// and its retry finds no A in [B] and stores [B] again.
					ReconfigureSnmpAgentCompletedEventHandler value2 = (ReconfigureSnmpAgentCompletedEventHandler)System.Delegate.Remove(reconfigureSnmpAgentCompletedEventHandler2, value);
					reconfigureSnmpAgentCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ReconfigureSnmpAgentCompletedEventHandler>(ref this.reconfigureSnmpAgentCompleted, value2, reconfigureSnmpAgentCompletedEventHandler2);
				}
				while ((object)reconfigureSnmpAgentCompletedEventHandler != reconfigureSnmpAgentCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event SendTestNotificationCompletedEventHandler SendTestNotificationCompleted {
			// Same add loop for the sendTestNotificationCompleted field.
			add {
				SendTestNotificationCompletedEventHandler sendTestNotificationCompletedEventHandler;
				sendTestNotificationCompletedEventHandler = this.sendTestNotificationCompleted;
				SendTestNotificationCompletedEventHandler sendTestNotificationCompletedEventHandler2;
				do {
					sendTestNotificationCompletedEventHandler2 = sendTestNotificationCompletedEventHandler;
					// Concurrent subscribes never drop a handler. If two threads both snapshot
					// null, one stores its handler alone, the other's exchange fails, and its
					// retry combines onto that handler.
					SendTestNotificationCompletedEventHandler value2 = (SendTestNotificationCompletedEventHandler)System.Delegate.Combine(sendTestNotificationCompletedEventHandler2, value);
					sendTestNotificationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<SendTestNotificationCompletedEventHandler>(ref this.sendTestNotificationCompleted, value2, sendTestNotificationCompletedEventHandler2);
				}
				while ((object)sendTestNotificationCompletedEventHandler != sendTestNotificationCompletedEventHandler2);
			}
			// Remove accessor for sendTestNotificationCompleted.
			remove {
				SendTestNotificationCompletedEventHandler sendTestNotificationCompletedEventHandler;
				sendTestNotificationCompletedEventHandler = this.sendTestNotificationCompleted;
				SendTestNotificationCompletedEventHandler sendTestNotificationCompletedEventHandler2;
				do {
					sendTestNotificationCompletedEventHandler2 = sendTestNotificationCompletedEventHandler;
					SendTestNotificationCompletedEventHandler value2 = (SendTestNotificationCompletedEventHandler)System.Delegate.Remove(sendTestNotificationCompletedEventHandler2, value);
					sendTestNotificationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<SendTestNotificationCompletedEventHandler>(ref this.sendTestNotificationCompleted, value2, sendTestNotificationCompletedEventHandler2);
				}
				while ((object)sendTestNotificationCompletedEventHandler != sendTestNotificationCompletedEventHandler2);
			}
		}

		/// <remarks/>
		public event RetrieveDiskPartitionInfoCompletedEventHandler RetrieveDiskPartitionInfoCompleted {
			// Same add loop for the retrieveDiskPartitionInfoCompleted field.
			add {
				RetrieveDiskPartitionInfoCompletedEventHandler retrieveDiskPartitionInfoCompletedEventHandler;
				retrieveDiskPartitionInfoCompletedEventHandler = this.retrieveDiskPartitionInfoCompleted;
				RetrieveDiskPartitionInfoCompletedEventHandler retrieveDiskPartitionInfoCompletedEventHandler2;
				do {
					retrieveDiskPartitionInfoCompletedEventHandler2 = retrieveDiskPartitionInfoCompletedEventHandler;
					// Like the other add accessors here, this one neither checks value for null
					// nor rejects duplicates. Both cases are handled only by Combine's own rules.
					RetrieveDiskPartitionInfoCompletedEventHandler value2 = (RetrieveDiskPartitionInfoCompletedEventHandler)System.Delegate.Combine(retrieveDiskPartitionInfoCompletedEventHandler2, value);
					retrieveDiskPartitionInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RetrieveDiskPartitionInfoCompletedEventHandler>(ref this.retrieveDiskPartitionInfoCompleted, value2, retrieveDiskPartitionInfoCompletedEventHandler2);
				}
				while ((object)retrieveDiskPartitionInfoCompletedEventHandler != retrieveDiskPartitionInfoCompletedEventHandler2);
			}
			// Remove accessor for retrieveDiskPartitionInfoCompleted.
			remove {
				RetrieveDiskPartitionInfoCompletedEventHandler retrieveDiskPartitionInfoCompletedEventHandler;
				retrieveDiskPartitionInfoCompletedEventHandler = this.retrieveDiskPartitionInfoCompleted;
				RetrieveDiskPartitionInfoCompletedEventHandler retrieveDiskPartitionInfoCompletedEventHandler2;
				do {
					retrieveDiskPartitionInfoCompletedEventHandler2 = retrieveDiskPartitionInfoCompletedEventHandler;
					// A removal that finds its handler leaves retrieveDiskPartitionInfoCompleted
					// one entry shorter, or null when nothing remains. Any code reading the field
					// must therefore allow for null.
					RetrieveDiskPartitionInfoCompletedEventHandler value2 = (RetrieveDiskPartitionInfoCompletedEventHandler)System.Delegate.Remove(retrieveDiskPartitionInfoCompletedEventHandler2, value);
					retrieveDiskPartitionInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange<RetrieveDiskPartitionInfoCompletedEventHandler>(ref this.retrieveDiskPartitionInfoCompleted, value2, retrieveDiskPartitionInfoCompletedEventHandler2);
				}
				while ((object)retrieveDiskPartitionInfoCompletedEventHandler != retrieveDiskPartitionInfoCompletedEventHandler2);
			}
		}
	}
}
