/*
 * Fills a dictionary supplied by the caller with the runtime's built-in structure types, keyed by
 * canonical name. The keys cover the std errors, interposition, introspection and top-level std
 * structures. The public method first checks the dictionary for null. It then calls the private
 * Add helper once per name, in a fixed order. Add refuses any key that is already present, so the
 * caller's map must not already hold any of these names. Entries go straight into the caller's
 * dictionary, so a failure partway through leaves the earlier entries in place.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.@core;

namespace evteto.vapi.util {
    /// <summary>
    /// Utility methods for structure types
    /// </summary>
    public sealed class StructTypeUtil {

        /// <summary>
        /// Adds into the given mapping from canonical name to structure type, 
        /// all the structures exposed by the vAPI runtime.
        /// </summary>
        /// <param name="mapping">the mapping to which to add the structure definitions.</param>
        /// <exception cref="System.ArgumentNullException">if mapping is null</exception>
        public static void PopulateCanonicalNameToStructTypeMap(
            Dictionary<string, StructType> mapping) {
                // The null check runs before any entry is written, so a null argument leaves
                // nothing half-done. The exception carries no parameter name.
                if (mapping == null) { throw new System.ArgumentNullException(); }
                // Each error key is the dotted std.errors prefix plus a lowercase underscore name,
                // paired with the matching member of the errors StructDefinitions. For example,
                // "com.evteto.vapi.std.errors.not_found" maps to notFound.Value. If the caller's
                // dictionary already holds one of these names, Add throws at that line and the
                // names added before it stay in the map.
                Add(mapping, "com.evteto.vapi.std.errors.already_exists", evteto.vapi.std.errors.StructDefinitions.alreadyExists.Value);
                Add(mapping, "com.evteto.vapi.std.errors.already_in_desired_state", evteto.vapi.std.errors.StructDefinitions.alreadyInDesiredState.Value);
                Add(mapping, "com.evteto.vapi.std.errors.argument_locations", evteto.vapi.std.errors.StructDefinitions.argumentLocations.Value);
                Add(mapping, "com.evteto.vapi.std.errors.canceled", evteto.vapi.std.errors.StructDefinitions.canceled.Value);
                Add(mapping, "com.evteto.vapi.std.errors.concurrent_change", evteto.vapi.std.errors.StructDefinitions.concurrentChange.Value);
                Add(mapping, "com.evteto.vapi.std.errors.error", evteto.vapi.std.errors.StructDefinitions.error.Value);
                Add(mapping, "com.evteto.vapi.std.errors.feature_in_use", evteto.vapi.std.errors.StructDefinitions.featureInUse.Value);
                Add(mapping, "com.evteto.vapi.std.errors.file_locations", evteto.vapi.std.errors.StructDefinitions.fileLocations.Value);
                Add(mapping, "com.evteto.vapi.std.errors.internal_server_error", evteto.vapi.std.errors.StructDefinitions.internalServerError.Value);
                Add(mapping, "com.evteto.vapi.std.errors.invalid_argument", evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value);
                Add(mapping, "com.evteto.vapi.std.errors.invalid_element_configuration", evteto.vapi.std.errors.StructDefinitions.invalidElementConfiguration.Value);
                Add(mapping, "com.evteto.vapi.std.errors.invalid_element_type", evteto.vapi.std.errors.StructDefinitions.invalidElementType.Value);
                Add(mapping, "com.evteto.vapi.std.errors.invalid_request", evteto.vapi.std.errors.StructDefinitions.invalidRequest.Value);
                Add(mapping, "com.evteto.vapi.std.errors.not_allowed_in_current_state", evteto.vapi.std.errors.StructDefinitions.notAllowedInCurrentState.Value);
                Add(mapping, "com.evteto.vapi.std.errors.not_found", evteto.vapi.std.errors.StructDefinitions.notFound.Value);
                Add(mapping, "com.evteto.vapi.std.errors.operation_not_found", evteto.vapi.std.errors.StructDefinitions.operationNotFound.Value);
                Add(mapping, "com.evteto.vapi.std.errors.resource_busy", evteto.vapi.std.errors.StructDefinitions.resourceBusy.Value);
                Add(mapping, "com.evteto.vapi.std.errors.resource_in_use", evteto.vapi.std.errors.StructDefinitions.resourceInUse.Value);
                Add(mapping, "com.evteto.vapi.std.errors.resource_inaccessible", evteto.vapi.std.errors.StructDefinitions.resourceInaccessible.Value);
                Add(mapping, "com.evteto.vapi.std.errors.service_unavailable", evteto.vapi.std.errors.StructDefinitions.serviceUnavailable.Value);
                Add(mapping, "com.evteto.vapi.std.errors.timed_out", evteto.vapi.std.errors.StructDefinitions.timedOut.Value);
                Add(mapping, "com.evteto.vapi.std.errors.transient_indication", evteto.vapi.std.errors.StructDefinitions.transientIndication.Value);
                Add(mapping, "com.evteto.vapi.std.errors.unable_to_allocate_resource", evteto.vapi.std.errors.StructDefinitions.unableToAllocateResource.Value);
                Add(mapping, "com.evteto.vapi.std.errors.unauthenticated", evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value);
                Add(mapping, "com.evteto.vapi.std.errors.unauthorized", evteto.vapi.std.errors.StructDefinitions.unauthorized.Value);
                Add(mapping, "com.evteto.vapi.std.errors.unexpected_input", evteto.vapi.std.errors.StructDefinitions.unexpectedInput.Value);
                Add(mapping, "com.evteto.vapi.std.errors.unsupported", evteto.vapi.std.errors.StructDefinitions.unsupported.Value);
                // Interposition entries come from the interposition namespace's StructDefinitions
                // rather than the errors one, and their keys follow the same dotted prefix scheme.
                Add(mapping, "com.evteto.vapi.std.interposition.invocation_request", evteto.vapi.std.interposition.StructDefinitions.invocationRequest.Value);
                Add(mapping, "com.evteto.vapi.std.interposition.invocation_result", evteto.vapi.std.interposition.StructDefinitions.invocationResult.Value);
                Add(mapping, "com.evteto.vapi.std.interposition.security_principal", evteto.vapi.std.interposition.StructDefinitions.securityPrincipal.Value);
                // Introspection entries are drawn from three holders: OperationDefinitions,
                // ProviderDefinitions and ServiceDefinitions. Three of the members are named info,
                // so only the key, such as operation.info, provider.info or service.info, tells
                // them apart.
                Add(mapping, "com.evteto.vapi.std.introspection.operation.data_definition", evteto.vapi.std.introspection.OperationDefinitions.dataDefinition.Value);
                Add(mapping, "com.evteto.vapi.std.introspection.operation.info", evteto.vapi.std.introspection.OperationDefinitions.info.Value);
                Add(mapping, "com.evteto.vapi.std.introspection.provider.info", evteto.vapi.std.introspection.ProviderDefinitions.info.Value);
                Add(mapping, "com.evteto.vapi.std.introspection.service.info", evteto.vapi.std.introspection.ServiceDefinitions.info.Value);
                // Top-level std structures have no sub-namespace in their keys. The dynamic_ID key
                // keeps its uppercase letters exactly as written, so a lookup must use that same
                // text.
                Add(mapping, "com.evteto.vapi.std.authentication_scheme", evteto.vapi.std.StructDefinitions.authenticationScheme.Value);
                Add(mapping, "com.evteto.vapi.std.dynamic_ID", evteto.vapi.std.StructDefinitions.dynamicID.Value);
                Add(mapping, "com.evteto.vapi.std.localizable_message", evteto.vapi.std.StructDefinitions.localizableMessage.Value);
            }

        /// <summary>Throws <see cref="System.ArgumentException"/> if the key already exists</summary>
        private static void Add(Dictionary<string, StructType> mapping, string key,
            StructType structType) {
                // The explicit check makes the failure name the clashing canonical name;
                // Dictionary.Add would also reject the key, but with a generic message. Every name
                // in the list above is distinct, so a clash can only come from a name already in
                // the caller's map.
                if (mapping.ContainsKey(key)) {
                    throw new System.ArgumentException("Two structures with the same canonical name detected: "
                        + key + ". Unable to populate the map.");
                }
                // This line is reached only for a new key, so each canonical name maps to exactly
                // one structure type. A null structure type is not rejected here.
                mapping.Add(key, structType);
            }
    }
}
