using System;
using System.Collections.Generic;

using evteto.vapi.std;
using System.IO;

using evteto.vapi.std.errors;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto {
namespace vapi {
namespace std {
namespace errors {
/**
 * Structure representing the locations of file containing technical content.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public sealed class FileLocations : IStaticStructure {

    // Instance fields
    private string primary;
    private List<string> secondary;

    /// <summary>
    /// Every instance holds exactly one struct value for its whole life. It is created empty or
    /// passed into the private constructor, and _GetDataValue then rewrites its fields in place
    /// rather than building a new one.
    /// </summary>
    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a FileLocations structure with all fields set to null.
     */
    public FileLocations() {
        // An empty value named after the fileLocations definition is created. Until _GetDataValue
        // runs, neither primary nor secondary is set on it.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Structure representing the locations of file containing technical content.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private FileLocations(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused here, because every later call reads the stored value without
        // checking it.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        // The given value is kept by reference, so fields it already carries survive until
        // _GetDataValue overwrites primary and secondary.
        __origStructValue = origStructValue;
    }

    /**
     * Returns the primary file location.
     *
     * @return primary file location.
     */
    public string GetPrimary() {
        // Null until SetPrimary is called or the field is filled in some other way.
        return primary;
    }

    /**
     * Set the primary file location.
     *
     * @param primary
     *     primary file location.
     */
    public void SetPrimary(
        string primary
            ) {
        this.primary = primary;
    }

    /**
     * Returns the list of secondary file locations.
     *
     * @return list of secondary file locations.
     */
    public List<string> GetSecondary() {
        // This returns the stored list itself, not a copy, so callers can change what the next
        // conversion sends.
        return secondary;
    }

    /**
     * Set the list of secondary file locations.
     *
     * @param secondary
     *     list of secondary file locations.
     */
    public void SetSecondary(
        List<string> secondary
            ) {
        // Null is accepted here. Whether a null or empty list is allowed is decided only by
        // _Validate against the type definition.
        this.secondary = secondary;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public StructType _GetType() {
        // All instances share one definition taken from StructDefinitions. It is the schema that
        // _Validate checks against.
        return StructDefinitions.fileLocations.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public StructValue _GetDataValue() {
        // This fills the stored struct value from the current fields and returns that same object.
        // Every call hands out the same instance, so a caller that keeps the result sees it change
        // the next time this runs.
        __origStructValue.SetField(
            "primary",
            BindingsUtil.ToDataValue(
                primary,
                StructDefinitions.fileLocations.Value.GetField(
                "primary")));
        // Secondary is converted from whatever list reference is stored at this moment. Items
        // added to the list after SetSecondary are picked up here, because only the reference was
        // kept.
        __origStructValue.SetField(
            "secondary",
            BindingsUtil.ToDataValue(
                secondary,
                StructDefinitions.fileLocations.Value.GetField(
                "secondary")));
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public void _Validate() {
        // _GetDataValue runs first, so validation sees the current fields. This also rewrites the
        // stored value as a side effect.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
        // The check reads the type name of the stored value, not the static definition, so a
        // wrapped value keeps the name it arrived with.
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
        // Conversion goes through the shared helper with this binding as input.
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        // Per the contract above, equality ignores which stored value is referenced and compares
        // by value.
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        // The hash comes from the same helper family as Equals, so equal objects produce equal
        // hashes. Changing a field after the object is placed in a hashed collection changes its
        // hash.
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override string ToString() {
        // The stored value is passed along with the binding so the printed form can use it.
        return BindingsUtil.ConvertToString(this, __origStructValue);
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        // A plain StructValue, not an ErrorValue, is used because this is an ordinary record and
        // not an error.
        return new StructValue(StructDefinitions.fileLocations.Value.Name);
    }
}





/**
 * Internal Server Error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class InternalServerError : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a InternalServerError structure with all fields set to null.
     */
    public InternalServerError() {
        // The base default constructor runs first, then an empty value carrying this error's type
        // name is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public InternalServerError(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // The messages and data go to the base class. The stored value still starts empty and only
        // receives them when _GetDataValue copies the parent fields over.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Internal Server Error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private InternalServerError(evteto.vapi.data.StructValue origStructValue) {
        // A null value would leave the type-name checks and string conversion with nothing to
        // read, so it is refused at once.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        // The given value is kept as it is. Its type name, not the one from
        // CreateEmptyStructValue, is what _HasTypeNameOf later checks.
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.internalServerError.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base class builds the generic error fields, such as messages and data. They are
        // copied one by one into this class's own value, so the result carries this error's type
        // name instead of the base one.
        StructValue parentStructValue = base._GetDataValue();
        // Only field names the parent value reports are copied. Fields already present on the
        // stored value and absent from the parent keep their old contents.
        foreach (var field in parentStructValue.FieldNames) {
            // The parent value's field objects are placed into the stored value as they are, with
            // no per-field conversion.
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        // The same stored instance is returned on every call, as in the other bindings, so two
        // callers share one mutable value.
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The value is refreshed before validation. As a side effect, calling this also overwrites
        // the stored value's fields.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        // This compares against the type name held by the stored value, which is fixed at
        // construction. It does not depend on the current field contents.
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message is overridden to return the whole structure in printed form, using the
            // stored value. It does not return only the text of a message.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        // An ErrorValue is used instead of a plain StructValue, so the result is tagged as an
        // error on the wire and not as an ordinary structure.
        return new ErrorValue(StructDefinitions.internalServerError.Value.Name);
    }
}


/**
 * Invalid Argument.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class InvalidArgument : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a InvalidArgument structure with all fields set to null.
     */
    public InvalidArgument() {
        // An empty ErrorValue named after invalidArgument is created, after the base default
        // constructor has run.
        __origStructValue = CreateEmptyStructValue();
    }
    public InvalidArgument(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data are held by the base class and reach the stored value only through
        // _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Invalid Argument.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private InvalidArgument(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because the type-name check and printing read the stored value
        // directly.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        // The given value is kept, along with the type name it already carries.
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.invalidArgument.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied into this error's own value so that the invalidArgument type
        // name is kept on the wire.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            // Field objects are copied by reference from the parent value.
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The value is refreshed from the base fields before it is checked against the
        // invalidArgument definition.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        // The check compares against the type name fixed in the stored value.
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // The whole structure is printed, not just its messages.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        // ErrorValue marks this value as an error rather than an ordinary structure.
        return new ErrorValue(StructDefinitions.invalidArgument.Value.Name);
    }
}


/**
 * Invalid configuration of the element.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class InvalidElementConfiguration : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a InvalidElementConfiguration structure with all fields set to
     * null.
     */
    public InvalidElementConfiguration() {
        // An empty ErrorValue named after invalidElementConfiguration is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public InvalidElementConfiguration(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data stay in the base class until _GetDataValue copies them.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Invalid configuration of the element.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private InvalidElementConfiguration(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, since later calls read the stored value without a check.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.invalidElementConfiguration.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied into this class's value so that the
        // invalidElementConfiguration type name is kept.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // Validation refreshes the stored value first, so it also has that side effect.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        // The type name comes from the stored value set at construction.
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure, not a single message text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.invalidElementConfiguration.Value.Name);
    }
}


/**
 * Unsupported element type.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class InvalidElementType : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a InvalidElementType structure with all fields set to null.
     */
    public InvalidElementType() {
        // An empty ErrorValue named after invalidElementType is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public InvalidElementType(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data go to the base class and are copied over later by _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Unsupported element type.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private InvalidElementType(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because the stored value is read directly from then on.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.invalidElementType.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied into this class's value so that the invalidElementType type
        // name is kept.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The stored value is refreshed before it is checked, which leaves it rewritten.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // The printed structure is returned as Message.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.invalidElementType.Value.Name);
    }
}


/**
 * Invalid request.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class InvalidRequest : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a InvalidRequest structure with all fields set to null.
     */
    public InvalidRequest() {
        // An empty ErrorValue named after invalidRequest is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public InvalidRequest(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data are held by the base class until the next _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Invalid request.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private InvalidRequest(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused at once.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.invalidRequest.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are moved under the invalidRequest type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // Validation also rewrites the stored value first.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the whole structure as text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.invalidRequest.Value.Name);
    }
}


/**
 * The server is not in a state where the request can be processed.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class NotAllowedInCurrentState : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a NotAllowedInCurrentState structure with all fields set to null.
     */
    public NotAllowedInCurrentState() {
        // An empty ErrorValue named after notAllowedInCurrentState is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public NotAllowedInCurrentState(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data reach the stored value only through _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * The server is not in a state where the request can be processed.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private NotAllowedInCurrentState(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because later calls read the stored value unchecked.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.notAllowedInCurrentState.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the notAllowedInCurrentState type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The stored value is refreshed before it is checked.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.notAllowedInCurrentState.Value.Name);
    }
}


/**
 * Resource not found error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class NotFound : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a NotFound structure with all fields set to null.
     */
    public NotFound() {
        // An empty ErrorValue named after notFound is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public NotFound(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data go to the base class and are copied over later.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Resource not found error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private NotFound(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused at once.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.notFound.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the notFound type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // Validation also rewrites the stored value as a side effect.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure, not a message text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.notFound.Value.Name);
    }
}


/**
 * The requested operation is unknown. Either the specified service was not
 * found, or the specified service does not have the specified operation.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class OperationNotFound : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a OperationNotFound structure with all fields set to null.
     */
    public OperationNotFound() {
        // An empty ErrorValue named after operationNotFound is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public OperationNotFound(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data are held by the base class until the next _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * The requested operation is unknown. Either the specified service was not
     * found, or the specified service does not have the specified operation.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private OperationNotFound(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because it is read unchecked later.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.operationNotFound.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the operationNotFound type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The stored value is refreshed before it is checked.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.operationNotFound.Value.Name);
    }
}


/**
 * Resource is busy error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class ResourceBusy : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a ResourceBusy structure with all fields set to null.
     */
    public ResourceBusy() {
        // An empty ErrorValue named after resourceBusy is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public ResourceBusy(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data reach the stored value only through _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Resource is busy error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private ResourceBusy(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused at once.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.resourceBusy.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the resourceBusy type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // Validation also rewrites the stored value.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.resourceBusy.Value.Name);
    }
}


/**
 * Resource inaccessible error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class ResourceInaccessible : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a ResourceInaccessible structure with all fields set to null.
     */
    public ResourceInaccessible() {
        // An empty ErrorValue named after resourceInaccessible is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public ResourceInaccessible(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data are held by the base class until they are copied.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Resource inaccessible error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private ResourceInaccessible(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because it is read unchecked later.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.resourceInaccessible.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the resourceInaccessible type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The stored value is refreshed before it is checked.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.resourceInaccessible.Value.Name);
    }
}


/**
 * Resource is in use error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class ResourceInUse : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a ResourceInUse structure with all fields set to null.
     */
    public ResourceInUse() {
        // An empty ErrorValue named after resourceInUse is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public ResourceInUse(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data reach the stored value only through _GetDataValue.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Resource is in use error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private ResourceInUse(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused at once.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.resourceInUse.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the resourceInUse type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // Validation also rewrites the stored value.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.resourceInUse.Value.Name);
    }
}


/**
 * Service Unavailable Error.
 *
 * <p>
 * <i>vAPI Auto Generated File - Do Not Modify</i>
 */
public class ServiceUnavailable : Error, IStaticStructure {

    // Instance fields

    private readonly evteto.vapi.data.StructValue __origStructValue;

    /**
     * Creates a ServiceUnavailable structure with all fields set to null.
     */
    public ServiceUnavailable() {
        // An empty ErrorValue named after serviceUnavailable is created.
        __origStructValue = CreateEmptyStructValue();
    }
    public ServiceUnavailable(List<LocalizableMessage> messages, IStructure data)
        : base(messages, data) {
        // Messages and data are held by the base class until they are copied.
        __origStructValue = CreateEmptyStructValue();
    }

    /**
     * Service Unavailable Error.
     *
     * <p>
     * <i>vAPI Auto Generated File - Do Not Modify</i>
     */
    private ServiceUnavailable(evteto.vapi.data.StructValue origStructValue) {
        // A null value is refused, because it is read unchecked later.
        if (origStructValue == null) {
            throw new NullReferenceException();
        }
        __origStructValue = origStructValue;
    }

    /**
     * Return the {@link StructType} definition for this
     * structure.
     *
     * @return {@link StructType} definition for this
     * structure.
     */
    public override StructType _GetType() {
        return StructDefinitions.serviceUnavailable.Value;
    }

    /**
     * Return the {@link DataValue} representation of this structure.
     *
     * @return {@link DataValue} representing this structure.
     */
    public override StructValue _GetDataValue() {
        // The base fields are copied under the serviceUnavailable type name.
        StructValue parentStructValue = base._GetDataValue();
        foreach (var field in parentStructValue.FieldNames) {
            __origStructValue.SetField(field, parentStructValue.GetFieldValue(field));
        }
        return __origStructValue;
    }

    /**
     * Validate the object.
     */
    public override void _Validate() {
        // The stored value is refreshed before it is checked.
        _GetType().Validate(_GetDataValue());
    }

    /**
     * Check if the object is instance of a particular binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * check if the dynamic type of the structure is as expected. For example,
     * this might be a BaseClass.
     *
     * @return Returns true if this object has the type name of the supplied
     * template. Returns false otherwise.
     */
    public override bool _HasTypeNameOf<T>() {
        return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
    }

    /**
     * Convert to a different binding class.
     *
     * <p>
     * This API can be used when deserializing a polymorphic structure to
     * convert to a subclass. For example, a subclass can be converted to a
     * base-class during a method invocation, and the implementation can
     * convert the binding object to its original subclass.
     *
     * @return The same structure converted to the supplied type.
     */
    public override T _ConvertTo<T>() {
        return BindingsUtil.ConvertTo<T>(this);
    }

    /**
     * Checks for equality of this and the passed object. The reference to
     * original data value is not considered for equality check.
     *
     * @param obj
     *     object to be compared to.
     * @return true if they are equal, false otherwise.
     */
    public override bool Equals(object obj) {
        return BindingsUtil.AreEqual(this, obj);
    }

    /**
     * Returns the hash code of this object. Only the members that are a part
     * of value and are immutable are used to compute hash code.
     *
     * @return hash code of this object.
     */
    public override int GetHashCode() {
        return BindingsUtil.ComputeHashCode(this);
    }

    /**
     * Returns the string representation of this object.
     *
     * @return string representing this object.
     */
    public override String Message {
        get {
            // Message returns the printed structure, not a message text.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
    }

    /**
    * Create the original struct value with all the instance fields set to null
    */
    private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
        return new ErrorValue(StructDefinitions.serviceUnavailable.Value.Name);
    }
}


} // errors
} // std
} // vapi
} // evteto
