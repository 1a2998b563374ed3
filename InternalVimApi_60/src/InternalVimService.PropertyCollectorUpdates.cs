/*
 * Client proxy members for a SOAP endpoint, built on SoapHttpClientProtocol. Each remote operation
 * is offered three ways: a blocking call, a Begin/End pair over IAsyncResult, and event-based
 * Async overloads. All three name the same operation string and pack arguments into an object
 * array in message order. The Async overloads create a SendOrPostCallback on first use; it routes
 * the finished call into a private handler, which wraps the outcome in completion arguments and
 * raises the matching public event. Event accessors for several guest-operation completions update
 * their delegate fields with a compare-and-exchange loop instead of a lock.
 */
namespace InternalVimApi_60 {
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Web.Services;
	
	
	public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <remarks/>
		public event ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompleted {
			// Subscriptions update the changeFileAttributesInGuestCompleted field without a lock. The loop reads a snapshot, builds
			// a new combined delegate and publishes it only if changeFileAttributesInGuestCompleted still holds that snapshot.
			// Delegates are immutable, so a thread that already loaded changeFileAttributesInGuestCompleted keeps the list it read.
			add {
				// Two locals drive the loop. This one keeps the snapshot the current attempt is
				// built on, and the second receives whatever the exchange finds, so comparing them
				// tells whether this attempt won.
				ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompletedEventHandler;
				// The snapshot is read once here. Each failed exchange hands back the newer value,
				// so changeFileAttributesInGuestCompleted is not re-read inside the loop.
				ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompletedEventHandler2 = changeFileAttributesInGuestCompleted;
				// With no competing writer the body runs once. Each lost race costs one more
				// Combine and one more exchange, and nothing else is repeated.
				do
				{
					// The base for this attempt is the newest value seen. On the first pass that
					// is the initial read; after that it is the value the exchange returned.
					changeFileAttributesInGuestCompletedEventHandler = changeFileAttributesInGuestCompletedEventHandler2;
					// Combine with a null field returns value itself, so the first subscriber
					// becomes the whole list. A null value leaves the list unchanged. Adding one
					// handler twice gives two entries, and it then runs twice per raise.
					ChangeFileAttributesInGuestCompletedEventHandler value2 = (ChangeFileAttributesInGuestCompletedEventHandler)System.Delegate.Combine(changeFileAttributesInGuestCompletedEventHandler, value);
					// CompareExchange returns what changeFileAttributesInGuestCompleted held just before the attempt. If that
					// differs from the snapshot, another thread changed it first, and the loop
					// retries with the fresh value so that no subscription is lost.
					changeFileAttributesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref changeFileAttributesInGuestCompleted, value2, changeFileAttributesInGuestCompletedEventHandler);
				}
				while (changeFileAttributesInGuestCompletedEventHandler2 != changeFileAttributesInGuestCompletedEventHandler);
			}
			remove {
				// Removal mirrors the add loop above with Remove in place of Combine, so the
				// snapshot, exchange and retry rules are the same.
				ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompletedEventHandler;
				ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompletedEventHandler2 = changeFileAttributesInGuestCompleted;
				do
				{
					changeFileAttributesInGuestCompletedEventHandler = changeFileAttributesInGuestCompletedEventHandler2;
					// Remove takes out the last occurrence of the handler. Removing a handler that
					// is absent leaves the list as it is, and removing the only handler sets changeFileAttributesInGuestCompleted
					// to null.
					ChangeFileAttributesInGuestCompletedEventHandler value2 = (ChangeFileAttributesInGuestCompletedEventHandler)System.Delegate.Remove(changeFileAttributesInGuestCompletedEventHandler, value);
					// If another thread subscribed between the read and this exchange, the
					// exchange fails and Remove is redone on the longer list. That thread's
					// handler therefore survives this removal.
					changeFileAttributesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref changeFileAttributesInGuestCompleted, value2, changeFileAttributesInGuestCompletedEventHandler);
				}
				while (changeFileAttributesInGuestCompletedEventHandler2 != changeFileAttributesInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompleted {
			// This uses the same compare-and-retry add as ChangeFileAttributesInGuestCompleted,
			// backed by initiateFileTransferFromGuestCompleted. The loop ends only once this thread's exchange has landed.
			add {
				InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompletedEventHandler;
				// The field is read once before the loop. Later attempts take their base from the
				// exchange result instead of reading initiateFileTransferFromGuestCompleted again.
				InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompletedEventHandler2 = initiateFileTransferFromGuestCompleted;
				do
				{
					initiateFileTransferFromGuestCompletedEventHandler = initiateFileTransferFromGuestCompletedEventHandler2;
					// Entries stay in subscription order. With h1 added before h2, the combined
					// delegate calls h1 first and h2 second.
					InitiateFileTransferFromGuestCompletedEventHandler value2 = (InitiateFileTransferFromGuestCompletedEventHandler)System.Delegate.Combine(initiateFileTransferFromGuestCompletedEventHandler, value);
					// value2 reaches the field only if the exchange succeeds. On failure it is
					// discarded, and nothing has been published.
					initiateFileTransferFromGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref initiateFileTransferFromGuestCompleted, value2, initiateFileTransferFromGuestCompletedEventHandler);
				}
				while (initiateFileTransferFromGuestCompletedEventHandler2 != initiateFileTransferFromGuestCompletedEventHandler);
			}
			// Removal over initiateFileTransferFromGuestCompleted follows the same retry rule. An absent handler is a no-op, and
			// removing the last one leaves initiateFileTransferFromGuestCompleted null.
			remove {
				InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompletedEventHandler;
				InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompletedEventHandler2 = initiateFileTransferFromGuestCompleted;
				do
				{
					initiateFileTransferFromGuestCompletedEventHandler = initiateFileTransferFromGuestCompletedEventHandler2;
					// For a handler added twice, one removal drops one entry and leaves it
					// subscribed once. It keeps running until it is removed a second time.
					InitiateFileTransferFromGuestCompletedEventHandler value2 = (InitiateFileTransferFromGuestCompletedEventHandler)System.Delegate.Remove(initiateFileTransferFromGuestCompletedEventHandler, value);
					initiateFileTransferFromGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref initiateFileTransferFromGuestCompleted, value2, initiateFileTransferFromGuestCompletedEventHandler);
				}
				while (initiateFileTransferFromGuestCompletedEventHandler2 != initiateFileTransferFromGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by initiateFileTransferToGuestCompleted.
			add {
				InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompletedEventHandler;
				InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompletedEventHandler2 = initiateFileTransferToGuestCompleted;
				do
				{
					initiateFileTransferToGuestCompletedEventHandler = initiateFileTransferToGuestCompletedEventHandler2;
					// Combine never alters the snapshot; it returns a new delegate. That is why a
					// losing attempt can simply be rebuilt from the fresher value.
					InitiateFileTransferToGuestCompletedEventHandler value2 = (InitiateFileTransferToGuestCompletedEventHandler)System.Delegate.Combine(initiateFileTransferToGuestCompletedEventHandler, value);
					// The exchange tests the field against the snapshot instance itself, by
					// reference, not against some other delegate with the same members.
					initiateFileTransferToGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref initiateFileTransferToGuestCompleted, value2, initiateFileTransferToGuestCompletedEventHandler);
				}
				while (initiateFileTransferToGuestCompletedEventHandler2 != initiateFileTransferToGuestCompletedEventHandler);
			}
			// Removal from initiateFileTransferToGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// initiateFileTransferToGuestCompleted null.
			remove {
				// Unsubscribing uses the same two-local scheme as subscribing: one local holds the
				// base, the other receives the exchange result.
				InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompletedEventHandler;
				InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompletedEventHandler2 = initiateFileTransferToGuestCompleted;
				do
				{
					initiateFileTransferToGuestCompletedEventHandler = initiateFileTransferToGuestCompletedEventHandler2;
					// Remove on a null field returns null, so unsubscribing from an event with no
					// handlers leaves initiateFileTransferToGuestCompleted null. With no other
					// writer, the exchange succeeds at once.
					InitiateFileTransferToGuestCompletedEventHandler value2 = (InitiateFileTransferToGuestCompletedEventHandler)System.Delegate.Remove(initiateFileTransferToGuestCompletedEventHandler, value);
					initiateFileTransferToGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref initiateFileTransferToGuestCompleted, value2, initiateFileTransferToGuestCompletedEventHandler);
				}
				while (initiateFileTransferToGuestCompletedEventHandler2 != initiateFileTransferToGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event StartProgramInGuestCompletedEventHandler StartProgramInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by startProgramInGuestCompleted.
			add {
				StartProgramInGuestCompletedEventHandler startProgramInGuestCompletedEventHandler;
				StartProgramInGuestCompletedEventHandler startProgramInGuestCompletedEventHandler2 = startProgramInGuestCompleted;
				do
				{
					startProgramInGuestCompletedEventHandler = startProgramInGuestCompletedEventHandler2;
					// Example: with h1 and h2 already present and h1 added again, the new list is
					// h1, h2, h1.
					StartProgramInGuestCompletedEventHandler value2 = (StartProgramInGuestCompletedEventHandler)System.Delegate.Combine(startProgramInGuestCompletedEventHandler, value);
					// A racing add or remove on startProgramInGuestCompleted makes this return
					// that thread's result, and the retry combines onto it.
					startProgramInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref startProgramInGuestCompleted, value2, startProgramInGuestCompletedEventHandler);
				}
				while (startProgramInGuestCompletedEventHandler2 != startProgramInGuestCompletedEventHandler);
			}
			// Removal from startProgramInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// startProgramInGuestCompleted null.
			remove {
				StartProgramInGuestCompletedEventHandler startProgramInGuestCompletedEventHandler;
				StartProgramInGuestCompletedEventHandler startProgramInGuestCompletedEventHandler2 = startProgramInGuestCompleted;
				do
				{
					startProgramInGuestCompletedEventHandler = startProgramInGuestCompletedEventHandler2;
					// Example: removing h1 from the list h1, h2, h1 takes out the last entry and
					// leaves h1, h2.
					StartProgramInGuestCompletedEventHandler value2 = (StartProgramInGuestCompletedEventHandler)System.Delegate.Remove(startProgramInGuestCompletedEventHandler, value);
					startProgramInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref startProgramInGuestCompleted, value2, startProgramInGuestCompletedEventHandler);
				}
				while (startProgramInGuestCompletedEventHandler2 != startProgramInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by listProcessesInGuestCompleted.
			add {
				ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompletedEventHandler;
				ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompletedEventHandler2 = listProcessesInGuestCompleted;
				do
				{
					listProcessesInGuestCompletedEventHandler = listProcessesInGuestCompletedEventHandler2;
					// Subscribing a null handler returns the snapshot unchanged, so the exchange
					// writes the same list back into listProcessesInGuestCompleted.
					ListProcessesInGuestCompletedEventHandler value2 = (ListProcessesInGuestCompletedEventHandler)System.Delegate.Combine(listProcessesInGuestCompletedEventHandler, value);
					listProcessesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listProcessesInGuestCompleted, value2, listProcessesInGuestCompletedEventHandler);
				}
				while (listProcessesInGuestCompletedEventHandler2 != listProcessesInGuestCompletedEventHandler);
			}
			// Removal from listProcessesInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// listProcessesInGuestCompleted null.
			remove {
				ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompletedEventHandler;
				ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompletedEventHandler2 = listProcessesInGuestCompleted;
				do
				{
					listProcessesInGuestCompletedEventHandler = listProcessesInGuestCompletedEventHandler2;
					// A handler that was never subscribed leaves the snapshot as returned. The
					// exchange then writes back the same list.
					ListProcessesInGuestCompletedEventHandler value2 = (ListProcessesInGuestCompletedEventHandler)System.Delegate.Remove(listProcessesInGuestCompletedEventHandler, value);
					listProcessesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listProcessesInGuestCompleted, value2, listProcessesInGuestCompletedEventHandler);
				}
				while (listProcessesInGuestCompletedEventHandler2 != listProcessesInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by terminateProcessInGuestCompleted.
			add {
				TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompletedEventHandler;
				TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompletedEventHandler2 = terminateProcessInGuestCompleted;
				do
				{
					terminateProcessInGuestCompletedEventHandler = terminateProcessInGuestCompletedEventHandler2;
					// Each successful exchange publishes a whole new list at once. A reader of
					// terminateProcessInGuestCompleted therefore sees either the old list or the
					// new one, never a partial one.
					TerminateProcessInGuestCompletedEventHandler value2 = (TerminateProcessInGuestCompletedEventHandler)System.Delegate.Combine(terminateProcessInGuestCompletedEventHandler, value);
					terminateProcessInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref terminateProcessInGuestCompleted, value2, terminateProcessInGuestCompletedEventHandler);
				}
				while (terminateProcessInGuestCompletedEventHandler2 != terminateProcessInGuestCompletedEventHandler);
			}
			// Removal from terminateProcessInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// terminateProcessInGuestCompleted null.
			remove {
				TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompletedEventHandler;
				TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompletedEventHandler2 = terminateProcessInGuestCompleted;
				do
				{
					terminateProcessInGuestCompletedEventHandler = terminateProcessInGuestCompletedEventHandler2;
					// Unsubscribing the only handler yields null here. Publishing null makes the
					// field look as if no one had ever subscribed.
					TerminateProcessInGuestCompletedEventHandler value2 = (TerminateProcessInGuestCompletedEventHandler)System.Delegate.Remove(terminateProcessInGuestCompletedEventHandler, value);
					terminateProcessInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref terminateProcessInGuestCompleted, value2, terminateProcessInGuestCompletedEventHandler);
				}
				while (terminateProcessInGuestCompletedEventHandler2 != terminateProcessInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by readEnvironmentVariableInGuestCompleted.
			add {
				ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompletedEventHandler;
				ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompletedEventHandler2 = readEnvironmentVariableInGuestCompleted;
				do
				{
					readEnvironmentVariableInGuestCompletedEventHandler = readEnvironmentVariableInGuestCompletedEventHandler2;
					// The cast back holds because Combine of two delegates of this handler type
					// returns a delegate of that same type.
					ReadEnvironmentVariableInGuestCompletedEventHandler value2 = (ReadEnvironmentVariableInGuestCompletedEventHandler)System.Delegate.Combine(readEnvironmentVariableInGuestCompletedEventHandler, value);
					readEnvironmentVariableInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref readEnvironmentVariableInGuestCompleted, value2, readEnvironmentVariableInGuestCompletedEventHandler);
				}
				while (readEnvironmentVariableInGuestCompletedEventHandler2 != readEnvironmentVariableInGuestCompletedEventHandler);
			}
			// Removal from readEnvironmentVariableInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// readEnvironmentVariableInGuestCompleted null.
			remove {
				ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompletedEventHandler;
				ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompletedEventHandler2 = readEnvironmentVariableInGuestCompleted;
				do
				{
					readEnvironmentVariableInGuestCompletedEventHandler = readEnvironmentVariableInGuestCompletedEventHandler2;
					ReadEnvironmentVariableInGuestCompletedEventHandler value2 = (ReadEnvironmentVariableInGuestCompletedEventHandler)System.Delegate.Remove(readEnvironmentVariableInGuestCompletedEventHandler, value);
					// On a lost race, the value returned here becomes the base for the next
					// Remove.
					readEnvironmentVariableInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref readEnvironmentVariableInGuestCompleted, value2, readEnvironmentVariableInGuestCompletedEventHandler);
				}
				while (readEnvironmentVariableInGuestCompletedEventHandler2 != readEnvironmentVariableInGuestCompletedEventHandler);
			}
		}

		/// <remarks/>
		public event CreateRegistryKeyInGuestCompletedEventHandler CreateRegistryKeyInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by createRegistryKeyInGuestCompleted.
			add {
				CreateRegistryKeyInGuestCompletedEventHandler createRegistryKeyInGuestCompletedEventHandler;
				CreateRegistryKeyInGuestCompletedEventHandler createRegistryKeyInGuestCompletedEventHandler2 = createRegistryKeyInGuestCompleted;
				do
				{
					createRegistryKeyInGuestCompletedEventHandler = createRegistryKeyInGuestCompletedEventHandler2;
					CreateRegistryKeyInGuestCompletedEventHandler value2 = (CreateRegistryKeyInGuestCompletedEventHandler)System.Delegate.Combine(createRegistryKeyInGuestCompletedEventHandler, value);
					createRegistryKeyInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref createRegistryKeyInGuestCompleted, value2, createRegistryKeyInGuestCompletedEventHandler);
				}
				while (createRegistryKeyInGuestCompletedEventHandler2 != createRegistryKeyInGuestCompletedEventHandler);
			}
			// Removal from createRegistryKeyInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// createRegistryKeyInGuestCompleted null.
			remove {
				CreateRegistryKeyInGuestCompletedEventHandler createRegistryKeyInGuestCompletedEventHandler;
				CreateRegistryKeyInGuestCompletedEventHandler createRegistryKeyInGuestCompletedEventHandler2 = createRegistryKeyInGuestCompleted;
				do
				{
					createRegistryKeyInGuestCompletedEventHandler = createRegistryKeyInGuestCompletedEventHandler2;
					CreateRegistryKeyInGuestCompletedEventHandler value2 = (CreateRegistryKeyInGuestCompletedEventHandler)System.Delegate.Remove(createRegistryKeyInGuestCompletedEventHandler, value);
					createRegistryKeyInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref createRegistryKeyInGuestCompleted, value2, createRegistryKeyInGuestCompletedEventHandler);
				}
				while (createRegistryKeyInGuestCompletedEventHandler2 != createRegistryKeyInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event ListRegistryKeysInGuestCompletedEventHandler ListRegistryKeysInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by listRegistryKeysInGuestCompleted.
			add {
				ListRegistryKeysInGuestCompletedEventHandler listRegistryKeysInGuestCompletedEventHandler;
				ListRegistryKeysInGuestCompletedEventHandler listRegistryKeysInGuestCompletedEventHandler2 = listRegistryKeysInGuestCompleted;
				do
				{
					listRegistryKeysInGuestCompletedEventHandler = listRegistryKeysInGuestCompletedEventHandler2;
					// The newest handler is appended at the end of
					// listRegistryKeysInGuestCompleted's list, as with the other events here.
					ListRegistryKeysInGuestCompletedEventHandler value2 = (ListRegistryKeysInGuestCompletedEventHandler)System.Delegate.Combine(listRegistryKeysInGuestCompletedEventHandler, value);
					listRegistryKeysInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listRegistryKeysInGuestCompleted, value2, listRegistryKeysInGuestCompletedEventHandler);
				}
				while (listRegistryKeysInGuestCompletedEventHandler2 != listRegistryKeysInGuestCompletedEventHandler);
			}
			// Removal from listRegistryKeysInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// listRegistryKeysInGuestCompleted null.
			remove {
				ListRegistryKeysInGuestCompletedEventHandler listRegistryKeysInGuestCompletedEventHandler;
				ListRegistryKeysInGuestCompletedEventHandler listRegistryKeysInGuestCompletedEventHandler2 = listRegistryKeysInGuestCompleted;
				do
				{
					listRegistryKeysInGuestCompletedEventHandler = listRegistryKeysInGuestCompletedEventHandler2;
					ListRegistryKeysInGuestCompletedEventHandler value2 = (ListRegistryKeysInGuestCompletedEventHandler)System.Delegate.Remove(listRegistryKeysInGuestCompletedEventHandler, value);
					listRegistryKeysInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listRegistryKeysInGuestCompleted, value2, listRegistryKeysInGuestCompletedEventHandler);
				}
				while (listRegistryKeysInGuestCompletedEventHandler2 != listRegistryKeysInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event DeleteRegistryKeyInGuestCompletedEventHandler DeleteRegistryKeyInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by deleteRegistryKeyInGuestCompleted.
			add {
				DeleteRegistryKeyInGuestCompletedEventHandler deleteRegistryKeyInGuestCompletedEventHandler;
				DeleteRegistryKeyInGuestCompletedEventHandler deleteRegistryKeyInGuestCompletedEventHandler2 = deleteRegistryKeyInGuestCompleted;
				do
				{
					deleteRegistryKeyInGuestCompletedEventHandler = deleteRegistryKeyInGuestCompletedEventHandler2;
					// Two threads subscribing together both end up in
					// deleteRegistryKeyInGuestCompleted. The loser's exchange fails, and it
					// rebuilds on the winner's list and retries.
					DeleteRegistryKeyInGuestCompletedEventHandler value2 = (DeleteRegistryKeyInGuestCompletedEventHandler)System.Delegate.Combine(deleteRegistryKeyInGuestCompletedEventHandler, value);
					deleteRegistryKeyInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref deleteRegistryKeyInGuestCompleted, value2, deleteRegistryKeyInGuestCompletedEventHandler);
				}
				while (deleteRegistryKeyInGuestCompletedEventHandler2 != deleteRegistryKeyInGuestCompletedEventHandler);
			}
			// Removal from deleteRegistryKeyInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// deleteRegistryKeyInGuestCompleted null.
			remove {
				DeleteRegistryKeyInGuestCompletedEventHandler deleteRegistryKeyInGuestCompletedEventHandler;
				DeleteRegistryKeyInGuestCompletedEventHandler deleteRegistryKeyInGuestCompletedEventHandler2 = deleteRegistryKeyInGuestCompleted;
				do
				{
					deleteRegistryKeyInGuestCompletedEventHandler = deleteRegistryKeyInGuestCompletedEventHandler2;
					DeleteRegistryKeyInGuestCompletedEventHandler value2 = (DeleteRegistryKeyInGuestCompletedEventHandler)System.Delegate.Remove(deleteRegistryKeyInGuestCompletedEventHandler, value);
					deleteRegistryKeyInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref deleteRegistryKeyInGuestCompleted, value2, deleteRegistryKeyInGuestCompletedEventHandler);
				}
				while (deleteRegistryKeyInGuestCompletedEventHandler2 != deleteRegistryKeyInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event SetRegistryValueInGuestCompletedEventHandler SetRegistryValueInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by setRegistryValueInGuestCompleted.
			add {
				SetRegistryValueInGuestCompletedEventHandler setRegistryValueInGuestCompletedEventHandler;
				SetRegistryValueInGuestCompletedEventHandler setRegistryValueInGuestCompletedEventHandler2 = setRegistryValueInGuestCompleted;
				do
				{
					setRegistryValueInGuestCompletedEventHandler = setRegistryValueInGuestCompletedEventHandler2;
					// Subscribing the same handler to setRegistryValueInGuestCompleted from two
					// threads at once yields two entries, one for each successful exchange.
					SetRegistryValueInGuestCompletedEventHandler value2 = (SetRegistryValueInGuestCompletedEventHandler)System.Delegate.Combine(setRegistryValueInGuestCompletedEventHandler, value);
					setRegistryValueInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref setRegistryValueInGuestCompleted, value2, setRegistryValueInGuestCompletedEventHandler);
				}
				while (setRegistryValueInGuestCompletedEventHandler2 != setRegistryValueInGuestCompletedEventHandler);
			}
			// Removal from setRegistryValueInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// setRegistryValueInGuestCompleted null.
			remove {
				SetRegistryValueInGuestCompletedEventHandler setRegistryValueInGuestCompletedEventHandler;
				SetRegistryValueInGuestCompletedEventHandler setRegistryValueInGuestCompletedEventHandler2 = setRegistryValueInGuestCompleted;
				do
				{
					setRegistryValueInGuestCompletedEventHandler = setRegistryValueInGuestCompletedEventHandler2;
					SetRegistryValueInGuestCompletedEventHandler value2 = (SetRegistryValueInGuestCompletedEventHandler)System.Delegate.Remove(setRegistryValueInGuestCompletedEventHandler, value);
					setRegistryValueInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref setRegistryValueInGuestCompleted, value2, setRegistryValueInGuestCompletedEventHandler);
				}
				while (setRegistryValueInGuestCompletedEventHandler2 != setRegistryValueInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event ListRegistryValuesInGuestCompletedEventHandler ListRegistryValuesInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by listRegistryValuesInGuestCompleted.
			add {
				ListRegistryValuesInGuestCompletedEventHandler listRegistryValuesInGuestCompletedEventHandler;
				ListRegistryValuesInGuestCompletedEventHandler listRegistryValuesInGuestCompletedEventHandler2 = listRegistryValuesInGuestCompleted;
				do
				{
					listRegistryValuesInGuestCompletedEventHandler = listRegistryValuesInGuestCompletedEventHandler2;
					ListRegistryValuesInGuestCompletedEventHandler value2 = (ListRegistryValuesInGuestCompletedEventHandler)System.Delegate.Combine(listRegistryValuesInGuestCompletedEventHandler, value);
					listRegistryValuesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listRegistryValuesInGuestCompleted, value2, listRegistryValuesInGuestCompletedEventHandler);
				}
				while (listRegistryValuesInGuestCompletedEventHandler2 != listRegistryValuesInGuestCompletedEventHandler);
			}
			// Removal from listRegistryValuesInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// listRegistryValuesInGuestCompleted null.
			remove {
				ListRegistryValuesInGuestCompletedEventHandler listRegistryValuesInGuestCompletedEventHandler;
				ListRegistryValuesInGuestCompletedEventHandler listRegistryValuesInGuestCompletedEventHandler2 = listRegistryValuesInGuestCompleted;
				do
				{
					listRegistryValuesInGuestCompletedEventHandler = listRegistryValuesInGuestCompletedEventHandler2;
					// Remove matches by delegate equality, meaning same target and method. A
					// different delegate instance for the same method on the same object still
					// removes an entry.
					ListRegistryValuesInGuestCompletedEventHandler value2 = (ListRegistryValuesInGuestCompletedEventHandler)System.Delegate.Remove(listRegistryValuesInGuestCompletedEventHandler, value);
					listRegistryValuesInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref listRegistryValuesInGuestCompleted, value2, listRegistryValuesInGuestCompletedEventHandler);
				}
				while (listRegistryValuesInGuestCompletedEventHandler2 != listRegistryValuesInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		public event DeleteRegistryValueInGuestCompletedEventHandler DeleteRegistryValueInGuestCompleted {
			// The add is the same compare-and-retry pattern, backed by deleteRegistryValueInGuestCompleted.
			add {
				DeleteRegistryValueInGuestCompletedEventHandler deleteRegistryValueInGuestCompletedEventHandler;
				DeleteRegistryValueInGuestCompletedEventHandler deleteRegistryValueInGuestCompletedEventHandler2 = deleteRegistryValueInGuestCompleted;
				do
				{
					deleteRegistryValueInGuestCompletedEventHandler = deleteRegistryValueInGuestCompletedEventHandler2;
					DeleteRegistryValueInGuestCompletedEventHandler value2 = (DeleteRegistryValueInGuestCompletedEventHandler)System.Delegate.Combine(deleteRegistryValueInGuestCompletedEventHandler, value);
					deleteRegistryValueInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref deleteRegistryValueInGuestCompleted, value2, deleteRegistryValueInGuestCompletedEventHandler);
				}
				while (deleteRegistryValueInGuestCompletedEventHandler2 != deleteRegistryValueInGuestCompletedEventHandler);
			}
			// Removal from deleteRegistryValueInGuestCompleted retries until the exchange lands. Removing the last handler leaves
			// deleteRegistryValueInGuestCompleted null.
			remove {
				DeleteRegistryValueInGuestCompletedEventHandler deleteRegistryValueInGuestCompletedEventHandler;
				DeleteRegistryValueInGuestCompletedEventHandler deleteRegistryValueInGuestCompletedEventHandler2 = deleteRegistryValueInGuestCompleted;
				do
				{
					deleteRegistryValueInGuestCompletedEventHandler = deleteRegistryValueInGuestCompletedEventHandler2;
					DeleteRegistryValueInGuestCompletedEventHandler value2 = (DeleteRegistryValueInGuestCompletedEventHandler)System.Delegate.Remove(deleteRegistryValueInGuestCompletedEventHandler, value);
					deleteRegistryValueInGuestCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref deleteRegistryValueInGuestCompleted, value2, deleteRegistryValueInGuestCompletedEventHandler);
				}
				while (deleteRegistryValueInGuestCompletedEventHandler2 != deleteRegistryValueInGuestCompletedEventHandler);
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DestroyPropertyFilter(ManagedObjectReference _this) {
			// Invoke finds this method's SOAP metadata through the name string, so the string must
			// keep matching this method's C# name. _this is the only wrapped element. The returned
			// array is unused because nothing comes back, and a SOAP fault surfaces as a
			// SoapException thrown here.
			this.Invoke("DestroyPropertyFilter", new object[] {
						_this});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginDestroyPropertyFilter(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// BeginInvoke sends the request and returns at once. callback runs when the request
			// finishes, and asyncState comes back as the result's AsyncState. The outcome,
			// including any fault, is observed only by passing the returned IAsyncResult to
			// EndDestroyPropertyFilter.
			return base.BeginInvoke("DestroyPropertyFilter", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndDestroyPropertyFilter(System.IAsyncResult asyncResult) {
			// EndInvoke waits if the request is still running, then rethrows any error it hit. A
			// Begin caller learns of a failed destroy only here.
			EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void DestroyPropertyFilterAsync(ManagedObjectReference _this) {
			// A null userState leaves this call without a token. The completion arguments then
			// cannot tell it apart from another concurrent DestroyPropertyFilterAsync, and
			// CancelAsync cannot target it.
			DestroyPropertyFilterAsync(_this, null);
		}
		
		/// <remarks/>
		public void DestroyPropertyFilterAsync(ManagedObjectReference _this, object userState) {
			// The callback field is filled on first use and reused afterwards, since every call
			// routes completion to the same handler.
			if ((this.DestroyPropertyFilterOperationCompleted == null)) {
				this.DestroyPropertyFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyPropertyFilterOperationCompleted);
			}
			// InvokeAsync returns at once and captures the caller's SynchronizationContext. The
			// handler, and the Completed event it raises, then run on that context, for example
			// the UI thread that started the call.
			this.InvokeAsync("DestroyPropertyFilter", new object[] {
						_this}, this.DestroyPropertyFilterOperationCompleted, userState);
		}
		
		/// <summary>
		/// Bridges the completion from InvokeAsync to the public DestroyPropertyFilterCompleted
		/// event. arg is the InvokeCompletedEventArgs passed as object.
		/// </summary>
		private void OnDestroyPropertyFilterOperationCompleted(object arg) {
			// With no subscriber, the outcome, including any Error, is dropped and the caller is
			// never told.
			if ((this.DestroyPropertyFilterCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Nothing is returned, so plain AsyncCompletedEventArgs is enough. A failure
				// arrives only as Error, not as a thrown exception, so subscribers must check it.
				this.DestroyPropertyFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
			// Elements are sent in the order _this, spec, partialUpdates, the order of the wrapped
			// request. partialUpdates is boxed as an object in the array.
			object[] results = this.Invoke("CreateFilter", new object[] {
						_this,
						spec,
						partialUpdates});
			// The single returnval element arrives as results[0], already turned into a
			// ManagedObjectReference by the serializer. The cast only restores the static type.
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginCreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, System.AsyncCallback callback, object asyncState) {
			// Keep this array in the same order as in CreateFilter. Both name the same operation
			// and so share its message layout.
			return base.BeginInvoke("CreateFilter", new object[] {
						_this,
						spec,
						partialUpdates}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference EndCreateFilter(System.IAsyncResult asyncResult) {
			// EndInvoke returns the same kind of results array as the blocking path, so the
			// reference is again at index 0. A failed request throws here instead.
			object[] results = EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <remarks/>
		public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) {
			// Delegates with a null userState, so completion cannot be matched to this call by
			// token.
			CreateFilterAsync(_this, spec, partialUpdates, null);
		}
		
		/// <remarks/>
		public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, object userState) {
			// Built once on first use and kept for later CreateFilterAsync calls on this instance.
			if ((this.CreateFilterOperationCompleted == null)) {
				this.CreateFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFilterOperationCompleted);
			}
			// Completion is posted to OnCreateFilterOperationCompleted on the caller's
			// SynchronizationContext, carrying userState along.
			this.InvokeAsync("CreateFilter", new object[] {
						_this,
						spec,
						partialUpdates}, this.CreateFilterOperationCompleted, userState);
		}
		
		private void OnCreateFilterOperationCompleted(object arg) {
			// With no subscriber, the created reference is lost, along with any Error.
			if ((this.CreateFilterCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Unlike the void operations, Results is forwarded. CreateFilterCompletedEventArgs
				// can then expose the new reference alongside Error, Cancelled and the caller's
				// userState.
				this.CreateFilterCompleted(this, new CreateFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("specSet")] PropertyFilterSpec[] specSet) {
			// Because of the XmlElement attribute on specSet, each spec goes as its own specSet
			// element directly inside the request, with no array wrapper, in array order.
			object[] results = this.Invoke("RetrieveProperties", new object[] {
						_this,
						specSet});
			// Each returnval element in the response becomes one entry of the ObjectContent array.
			return ((ObjectContent[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginRetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet, System.AsyncCallback callback, object asyncState) {
			// specSet has no XmlElement attribute on this overload, but BeginInvoke looks up the
			// layout by the operation name, so RetrieveProperties' metadata still applies.
			return base.BeginInvoke("RetrieveProperties", new object[] {
						_this,
						specSet}, callback, asyncState);
		}
		
		/// <remarks/>
		public ObjectContent[] EndRetrieveProperties(System.IAsyncResult asyncResult) {
			// The array comes back at index 0 of the results, cast as in the blocking path.
			object[] results = EndInvoke(asyncResult);
			return ((ObjectContent[])(results[0]));
		}
		
		/// <remarks/>
		public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet) {
			RetrievePropertiesAsync(_this, specSet, null);
		}
		
		/// <remarks/>
		public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet, object userState) {
			// RetrievePropertiesOperationCompleted is shared by all RetrievePropertiesAsync calls
			// on this proxy and is created on first use.
			if ((this.RetrievePropertiesOperationCompleted == null)) {
				this.RetrievePropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrievePropertiesOperationCompleted);
			}
			// Calls with distinct userState values can be outstanding together. Each token comes
			// back as UserState in its completion arguments.
			this.InvokeAsync("RetrieveProperties", new object[] {
						_this,
						specSet}, this.RetrievePropertiesOperationCompleted, userState);
		}
		
		private void OnRetrievePropertiesOperationCompleted(object arg) {
			if ((this.RetrievePropertiesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The raw results array is passed with Error, Cancelled and UserState, so the
				// completion arguments carry both the outcome and the token.
				this.RetrievePropertiesCompleted(this, new RetrievePropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public UpdateSet CheckForUpdates(ManagedObjectReference _this, string version) {
			// version goes as a plain string element after _this. A null string is placed into the
			// array as is.
			object[] results = this.Invoke("CheckForUpdates", new object[] {
						_this,
						version});
			// The returned UpdateSet is read from results[0], the only output part of the
			// response.
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginCheckForUpdates(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
			// Same operation name and argument order as CheckForUpdates. The UpdateSet is read
			// later through EndCheckForUpdates.
			return base.BeginInvoke("CheckForUpdates", new object[] {
						_this,
						version}, callback, asyncState);
		}
		
		/// <remarks/>
		public UpdateSet EndCheckForUpdates(System.IAsyncResult asyncResult) {
			// Throws here if the request failed; otherwise the UpdateSet is at index 0.
			object[] results = EndInvoke(asyncResult);
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public void CheckForUpdatesAsync(ManagedObjectReference _this, string version) {
			CheckForUpdatesAsync(_this, version, null);
		}
		
		/// <remarks/>
		public void CheckForUpdatesAsync(ManagedObjectReference _this, string version, object userState) {
			// Lazily created, like the other completion callbacks, and reused for later
			// CheckForUpdatesAsync calls.
			if ((this.CheckForUpdatesOperationCompleted == null)) {
				this.CheckForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForUpdatesOperationCompleted);
			}
			// Returns at once. The UpdateSet reaches subscribers through CheckForUpdatesCompleted
			// on the caller's SynchronizationContext.
			this.InvokeAsync("CheckForUpdates", new object[] {
						_this,
						version}, this.CheckForUpdatesOperationCompleted, userState);
		}
		
		private void OnCheckForUpdatesOperationCompleted(object arg) {
			if ((this.CheckForUpdatesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// CheckForUpdatesCompletedEventArgs receives the raw results so it can expose the
				// UpdateSet; with no subscriber the set is dropped.
				this.CheckForUpdatesCompleted(this, new CheckForUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public UpdateSet WaitForUpdates(ManagedObjectReference _this, string version) {
			// Invoke blocks the calling thread until the response arrives or the proxy's Timeout
			// elapses. A wait longer than Timeout ends in a WebException rather than a result.
			object[] results = this.Invoke("WaitForUpdates", new object[] {
						_this,
						version});
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginWaitForUpdates(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
			// The Begin/End pair keeps the request off the calling thread. The UpdateSet is read
			// by passing this IAsyncResult to EndWaitForUpdates.
			return base.BeginInvoke("WaitForUpdates", new object[] {
						_this,
						version}, callback, asyncState);
		}
		
		/// <remarks/>
		public UpdateSet EndWaitForUpdates(System.IAsyncResult asyncResult) {
			// Blocks if the request is still pending, then returns results[0] or rethrows the
			// request's error.
			object[] results = EndInvoke(asyncResult);
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public void WaitForUpdatesAsync(ManagedObjectReference _this, string version) {
			WaitForUpdatesAsync(_this, version, null);
		}
		
		/// <remarks/>
		public void WaitForUpdatesAsync(ManagedObjectReference _this, string version, object userState) {
			// Created once and shared by all WaitForUpdatesAsync calls on this instance.
			if ((this.WaitForUpdatesOperationCompleted == null)) {
				this.WaitForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWaitForUpdatesOperationCompleted);
			}
			// Returns at once, without waiting for the response. The outcome is raised later as
			// WaitForUpdatesCompleted.
			this.InvokeAsync("WaitForUpdates", new object[] {
						_this,
						version}, this.WaitForUpdatesOperationCompleted, userState);
		}
		
		private void OnWaitForUpdatesOperationCompleted(object arg) {
			if ((this.WaitForUpdatesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The raw results go to WaitForUpdatesCompletedEventArgs, so subscribers read the
				// UpdateSet from there after checking Error.
				this.WaitForUpdatesCompleted(this, new WaitForUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void CancelWaitForUpdates(ManagedObjectReference _this) {
			// Returns nothing. The results array from Invoke is ignored, and a fault throws here
			// as a SoapException.
			this.Invoke("CancelWaitForUpdates", new object[] {
						_this});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginCancelWaitForUpdates(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// The outcome of this cancel request, including any fault, is known only after
			// EndCancelWaitForUpdates.
			return base.BeginInvoke("CancelWaitForUpdates", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndCancelWaitForUpdates(System.IAsyncResult asyncResult) {
			// EndInvoke rethrows any error from the cancel request; a completed request returns
			// nothing.
			EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void CancelWaitForUpdatesAsync(ManagedObjectReference _this) {
			CancelWaitForUpdatesAsync(_this, null);
		}
		
		/// <remarks/>
		public void CancelWaitForUpdatesAsync(ManagedObjectReference _this, object userState) {
			// Filled on first use and reused, pointing at
			// OnCancelWaitForUpdatesOperationCompleted.
			if ((this.CancelWaitForUpdatesOperationCompleted == null)) {
				this.CancelWaitForUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelWaitForUpdatesOperationCompleted);
			}
			// Returns at once; completion is posted on the caller's SynchronizationContext.
			this.InvokeAsync("CancelWaitForUpdates", new object[] {
						_this}, this.CancelWaitForUpdatesOperationCompleted, userState);
		}
		
		private void OnCancelWaitForUpdatesOperationCompleted(object arg) {
			if ((this.CancelWaitForUpdatesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// No return value, so plain AsyncCompletedEventArgs carries just Error, Cancelled
				// and UserState to subscribers.
				this.CancelWaitForUpdatesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public UpdateSet WaitForUpdatesEx(ManagedObjectReference _this, string version, WaitOptions options) {
			// options is the third wrapped element after _this and version, in the order of the
			// request layout.
			object[] results = this.Invoke("WaitForUpdatesEx", new object[] {
						_this,
						version,
						options});
			// The single returnval part is read from index 0 and cast to UpdateSet.
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginWaitForUpdatesEx(ManagedObjectReference _this, string version, WaitOptions options, System.AsyncCallback callback, object asyncState) {
			// Same element order as WaitForUpdatesEx, since both share the operation's metadata,
			// found by name.
			return base.BeginInvoke("WaitForUpdatesEx", new object[] {
						_this,
						version,
						options}, callback, asyncState);
		}
		
		/// <remarks/>
		public UpdateSet EndWaitForUpdatesEx(System.IAsyncResult asyncResult) {
			// Waits for completion, rethrows a failed request's error, and otherwise returns the
			// UpdateSet at index 0.
			object[] results = EndInvoke(asyncResult);
			return ((UpdateSet)(results[0]));
		}
		
		/// <remarks/>
		public void WaitForUpdatesExAsync(ManagedObjectReference _this, string version, WaitOptions options) {
			// Passes a null userState, so this call carries no token in its completion arguments.
			WaitForUpdatesExAsync(_this, version, options, null);
		}
		
		/// <remarks/>
		public void WaitForUpdatesExAsync(ManagedObjectReference _this, string version, WaitOptions options, object userState) {
			// Created on first use, like the other completion callbacks, and kept for later
			// WaitForUpdatesExAsync calls.
			if ((this.WaitForUpdatesExOperationCompleted == null)) {
				this.WaitForUpdatesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWaitForUpdatesExOperationCompleted);
			}
			// Completion is posted through OnWaitForUpdatesExOperationCompleted on the caller's
			// SynchronizationContext, with userState attached.
			this.InvokeAsync("WaitForUpdatesEx", new object[] {
						_this,
						version,
						options}, this.WaitForUpdatesExOperationCompleted, userState);
		}
	}
}
