/*
 * Builds lazily created type descriptors for a family of standard error and struct types, each
 * pairing a dotted type name, a map from field name to field type, and the CLR class that binds
 * it. Every error descriptor has the same two fields: "messages", a list whose element type is
 * looked up lazily from the localizable-message descriptor in the parent namespace, and "data", an
 * optional dynamic struct. The plain struct descriptors for argument locations, file locations and
 * transient indication have string, string-list or boolean fields and no constraint validators.
 * TimedOut extends Error and keeps its own ErrorValue, named after the timedOut descriptor, as a
 * backing store. Its _GetDataValue copies the base class's fields into that store, and validation,
 * equality, hashing and conversion go through shared BindingsUtil helpers.
 */
using System.Collections.Generic;
using System;

using evteto.vapi.bindings;
using Newtonsoft.Json.Linq;

namespace evteto.vapi.std.errors {
/// <summary>
/// Holds one static Lazy descriptor per type. With the default Lazy&lt;T&gt; constructor, each
/// factory runs at most once even under concurrent first access, and every later .Value returns
/// that same instance. Each factory fills a new dictionary, so no field map is shared between
/// descriptors.
/// </summary>
public class StructDefinitions {
    /// <summary>
    /// All members are static, so an instance carries no state and nothing here needs to be
    /// constructed before the descriptors are used.
    /// </summary>
    public StructDefinitions() {
    }

/// <summary>
/// Nothing is built until .Value is first read. Unused error kinds therefore never allocate their
/// field maps or their nested type objects.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> alreadyExists = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    // The element type sits behind TypeReferenceImpl over another Lazy. Building this descriptor
    // does not force the localizable-message descriptor; that is read only when the reference
    // itself is resolved.
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    // "data" is wrapped in OptionalType so the field can be left out of a value; no schema is
    // fixed for it here.
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    // The dotted name is the identity stored in values of this type. The typeof argument ties the
    // descriptor to its binding class, so both must be changed together when renaming.
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.already_exists", fieldDefinitions, typeof(AlreadyExists));
});
/// <summary>
/// Same two-field layout as alreadyExists. Only the dotted name and the bound class differ, and
/// that holds for every ErrorType factory in this class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> alreadyInDesiredState = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.already_in_desired_state", fieldDefinitions, typeof(AlreadyInDesiredState));
});
/// <summary>
/// A plain StructType rather than an ErrorType. It has a required string "primary" and a list of
/// strings "secondary", and neither is wrapped in OptionalType.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.StructType> argumentLocations = new Lazy<global::evteto.vapi.bindings.type.StructType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("primary", new global::evteto.vapi.bindings.type.StringType());
    fieldDefinitions.Add("secondary", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.StringType()));
    // No constraint validators are attached, so validation of this struct checks only the declared
    // field types.
    List<global::evteto.vapi.data.ConstraintValidator> constraints = null;
    // The trailing false and null are passed through unchanged to the StructType constructor.
    return new global::evteto.vapi.bindings.type.StructType("com.evteto.vapi.std.errors.argument_locations", fieldDefinitions, typeof(ArgumentLocations), constraints, false, null);
});
/// <summary>
/// Error descriptor with the shared messages/data layout; each factory builds its own ListType and
/// OptionalType objects rather than reusing those of its neighbours.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> canceled = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.canceled", fieldDefinitions, typeof(Canceled));
});
/// <summary>
/// Same messages/data layout, built independently on first access like the others.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> concurrentChange = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.concurrent_change", fieldDefinitions, typeof(ConcurrentChange));
});
/// <summary>
/// Descriptor bound to the Error class, which TimedOut below inherits from. Its own _GetType still
/// reports the timedOut descriptor, not this one.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> error = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.error", fieldDefinitions, typeof(Error));
});
/// <summary>
/// Same shared error layout; changing the fields of one error kind means editing each factory
/// separately, as nothing here is shared.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> featureInUse = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.feature_in_use", fieldDefinitions, typeof(FeatureInUse));
});
/// <summary>
/// Same fields, types, null constraints and trailing arguments as argumentLocations; only the
/// dotted name and bound class differ.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.StructType> fileLocations = new Lazy<global::evteto.vapi.bindings.type.StructType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("primary", new global::evteto.vapi.bindings.type.StringType());
    fieldDefinitions.Add("secondary", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.StringType()));
    // As with argumentLocations, no validators are given.
    List<global::evteto.vapi.data.ConstraintValidator> constraints = null;
    return new global::evteto.vapi.bindings.type.StructType("com.evteto.vapi.std.errors.file_locations", fieldDefinitions, typeof(FileLocations), constraints, false, null);
});
/// <summary>
/// Standard error layout. If the localizable-message descriptor fails to build, the failure only
/// appears once a messages element type is resolved, not when this Lazy is first read.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> internalServerError = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.internal_server_error", fieldDefinitions, typeof(InternalServerError));
});
/// <summary>
/// Standard error layout bound to its own class; the dotted name here is what values of this kind
/// carry as their type name.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> invalidArgument = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.invalid_argument", fieldDefinitions, typeof(InvalidArgument));
});
/// <summary>
/// Standard error layout; like every factory here it adds "messages" before "data", in a fresh
/// dictionary each time.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> invalidElementConfiguration = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.invalid_element_configuration", fieldDefinitions, typeof(InvalidElementConfiguration));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> invalidElementType = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.invalid_element_type", fieldDefinitions, typeof(InvalidElementType));
});
/// <summary>
/// Standard error layout; its descriptor is independent of the others and is built only on demand.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> invalidRequest = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.invalid_request", fieldDefinitions, typeof(InvalidRequest));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> notAllowedInCurrentState = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.not_allowed_in_current_state", fieldDefinitions, typeof(NotAllowedInCurrentState));
});
/// <summary>
/// Standard error layout; adding a third field to an error kind would mean adding it here and in
/// the bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> notFound = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.not_found", fieldDefinitions, typeof(NotFound));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> operationNotFound = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.operation_not_found", fieldDefinitions, typeof(OperationNotFound));
});
/// <summary>
/// Standard error layout, built once on first .Value and cached for the life of the process.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> resourceBusy = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.resource_busy", fieldDefinitions, typeof(ResourceBusy));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> resourceInUse = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.resource_in_use", fieldDefinitions, typeof(ResourceInUse));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> resourceInaccessible = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.resource_inaccessible", fieldDefinitions, typeof(ResourceInaccessible));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> serviceUnavailable = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.service_unavailable", fieldDefinitions, typeof(ServiceUnavailable));
});
/// <summary>
/// Descriptor used by TimedOut for _GetType and for the type name of the empty ErrorValue its
/// public constructors create.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> timedOut = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.timed_out", fieldDefinitions, typeof(TimedOut));
});
/// <summary>
/// A struct with a single required boolean field "is_transient" and no validators.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.StructType> transientIndication = new Lazy<global::evteto.vapi.bindings.type.StructType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("is_transient", new global::evteto.vapi.bindings.type.BooleanType());
    List<global::evteto.vapi.data.ConstraintValidator> constraints = null;
    return new global::evteto.vapi.bindings.type.StructType("com.evteto.vapi.std.errors.transient_indication", fieldDefinitions, typeof(TransientIndication), constraints, false, null);
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> unableToAllocateResource = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.unable_to_allocate_resource", fieldDefinitions, typeof(UnableToAllocateResource));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> unauthenticated = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.unauthenticated", fieldDefinitions, typeof(Unauthenticated));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> unauthorized = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.unauthorized", fieldDefinitions, typeof(Unauthorized));
});
/// <summary>
/// Standard error layout with its own dotted name and bound class.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> unexpectedInput = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.unexpected_input", fieldDefinitions, typeof(UnexpectedInput));
});
/// <summary>
/// Last of the error descriptors; like the rest it is created only when first read.
/// </summary>
public static Lazy<global::evteto.vapi.bindings.type.ErrorType> unsupported = new Lazy<global::evteto.vapi.bindings.type.ErrorType>(() => {
    var fieldDefinitions = new Dictionary<string, global::evteto.vapi.bindings.type.IType>();
    fieldDefinitions.Add("messages", new global::evteto.vapi.bindings.type.ListType(new global::evteto.vapi.bindings.type.TypeReferenceImpl(new Lazy<global::evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.localizableMessage.Value))));
    fieldDefinitions.Add("data", new global::evteto.vapi.bindings.type.OptionalType(new global::evteto.vapi.bindings.type.DynamicStructType()));
    return new global::evteto.vapi.bindings.type.ErrorType("com.evteto.vapi.std.errors.unsupported", fieldDefinitions, typeof(Unsupported));
});
}


// Structures

public class TimedOut : global::evteto.vapi.std.errors.Error, global::evteto.vapi.bindings.IStaticStructure {
    /// <summary>
    /// Backing data value for this instance. Every constructor assigns it, and the private one
    /// rejects null, so it is never null after construction. _GetDataValue returns this same
    /// object.
    /// </summary>
    private readonly global::evteto.vapi.data.StructValue __origStructValue;
    // Constructor taking all the (non-inherited) fields as parameters
    public TimedOut(List<global::evteto.vapi.std.LocalizableMessage> messages, global::evteto.vapi.bindings.IStructure data) : base(messages, data) {
        // Fields go to the base class. The own store starts with only the type name, and fields
        // are copied into it later by _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /// <summary>
    /// Creating the empty store reads StructDefinitions.timedOut.Value, so constructing the first
    /// TimedOut forces that descriptor to be built.
    /// </summary>
    public TimedOut() : base() {
        __origStructValue = CreateEmptyStructValue();
    }

    /// <summary>
    /// Wraps an existing data value instead of creating an empty one. The base still starts empty,
    /// so the wrapped fields are visible only in the stored value until merged.
    /// </summary>
    private TimedOut(global::evteto.vapi.data.StructValue origStructValue) : base() {
        // Null is rejected at once, so later members can read __origStructValue without null
        // checks.
        if (origStructValue == null)
        {
            throw new System.NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /// <summary>
    /// Returns the shared cached descriptor, so every TimedOut instance reports the same StructType
    /// object.
    /// </summary>
    override public global::evteto.vapi.bindings.type.StructType _GetType()
    {
        return global::evteto.vapi.std.errors.StructDefinitions.timedOut.Value;
    }

    /// <summary>
    /// Merges by field name: every field the base reports is written into the stored value,
    /// replacing any existing entry of the same name. For example, if the base reports messages and
    /// data and the stored value already held an extra field, the result holds all three. The
    /// returned object is the instance's own store, so callers that modify it change this instance.
    /// </summary>
    override public global::evteto.vapi.data.StructValue _GetDataValue() {
        var baseDataValue = base._GetDataValue();
        foreach (var fieldName in baseDataValue.FieldNames) {
            __origStructValue.SetField(fieldName, baseDataValue.GetFieldValue(fieldName));
        }
        return __origStructValue;
    }

    /// <summary>
    /// Validates the merged value, so the check sees the base's current fields rather than only
    /// what the store held before.
    /// </summary>
    override public void _Validate() {
        _GetType().Validate(_GetDataValue());
    }

    /// <summary>
    /// Reads the stored value directly, without merging first; this reflects the name set when the
    /// store was created or wrapped.
    /// </summary>
    override public bool _HasTypeNameOf<T>() {
        return global::evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /// <summary>
    /// Conversion is handed to BindingsUtil with the whole instance, not with the stored value
    /// alone.
    /// </summary>
    override public T _ConvertTo<T>() {
        return global::evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
    }

    /// <summary>
    /// Equality and GetHashCode both go through BindingsUtil. Changing one without the other could
    /// let equal instances hash differently and break dictionary or set lookups.
    /// </summary>
    override public bool Equals(Object obj) {
        return global::evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
    }

    /// <summary>
    /// Must stay consistent with Equals above.
    /// </summary>
    override public int GetHashCode() {
        return global::evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
    }

    /// <summary>
    /// Builds the exception message from this instance and the stored value as it stands, without
    /// the merge that _GetDataValue performs first.
    /// </summary>
    override public string Message {
        get {
            return global::evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /// <summary>
    /// Creates a value of the error kind named by the timedOut descriptor with no fields set. It is
    /// used by both public constructors, so each gets its own separate store.
    /// </summary>
    private static global::evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new global::evteto.vapi.data.ErrorValue(global::evteto.vapi.std.errors.StructDefinitions.timedOut.Value.Name);
    }
}
}
