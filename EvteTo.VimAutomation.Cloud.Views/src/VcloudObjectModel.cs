/*
 * Wraps the generated schema classes of the cloud API in view classes and converts data between
 * the two forms. A view built from a schema object lets its base class populate the inherited
 * members first, then copies its own members, turning nested schema objects into views through
 * ConvertFromSchemaObject, and finally calls AfterUpdateFromServer. The parameterless constructors
 * let callers build a view from scratch instead. GetSchemaObject goes the other way: it creates a
 * fresh schema instance and fills it from the view's current properties, converting nested views
 * by calling their own GetSchemaObject. Optional value-type members are nullable on the view side
 * and a value plus an XxxSpecified flag on the schema side, and each direction translates between
 * the two.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// View of a CIM reference whose content is entirely open-ended XML: extra attributes in
    /// AnyAttr and extra child elements in Any.
    /// </summary>
    public class CimReference
        : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        /// <summary>
        /// Holds the array reference taken from the schema object, so the view and that schema
        /// object share one element array.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        internal CimReference(cimReference schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            // Fills this class's fields from the same schema object given to the base constructor.
            // A schema object of the wrong type fails the cast inside with InvalidCastException,
            // and a null one fails on the first member access.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base members are filled before this class's own fields, so inherited state is
            // already in place when the override continues.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            cimReference schemaObject = (cimReference)schemaObjectData;
            _anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            _any = schemaObject.Any;

            // Runs only after every field has been assigned, so whatever AfterUpdateFromServer
            // does sees the object in its complete state.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves both fields null; callers set them through the properties before calling
        /// GetSchemaObject.
        /// </summary>
        public CimReference()
        {
        }

        public XmlAttributeCollection AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Builds a new cimReference on each call. Any is handed over by reference, so the
            // returned schema object shares the element array with this view.
            return new cimReference { AnyAttr = (System.Xml.XmlAttribute[])AnyAttr,
                                      Any = Any };
        }
    }

    /// <summary>
    /// Unsigned 32-bit CIM value together with any extra XML attributes that came with it.
    /// </summary>
    public class CimUnsignedInt
        : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        /// <summary>
        /// Stays 0 on a view made with the parameterless constructor until Value is set.
        /// </summary>
        private uint _value;

        internal CimUnsignedInt(cimUnsignedInt schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            cimUnsignedInt schemaObject = (cimUnsignedInt)schemaObjectData;
            _anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // Assigns through the Value setter rather than the field; the setter only stores the
            // value, so the effect is the same.
            Value = schemaObject.Value;

            this.AfterUpdateFromServer();
        }

        public CimUnsignedInt()
        {
        }

        public XmlAttributeCollection AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        public uint Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // The number is a value type, so later changes to this view's Value do not alter the
            // schema object returned here.
            return new cimUnsignedInt { AnyAttr = (System.Xml.XmlAttribute[])AnyAttr,
                                        Value = Value };
        }

        public override string ToString()
        {
            // Renders only the number, without the attributes: Value 4096 gives "4096", and a
            // fresh object gives "0".
            return Value.ToString();
        }
    }

    /// <summary>
    /// Unsigned 64-bit CIM value with its extra XML attributes; Value spans 0 to
    /// 18446744073709551615.
    /// </summary>
    public class CimUnsignedLong
        : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        private ulong _value;

        internal CimUnsignedLong(cimUnsignedLong schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            cimUnsignedLong schemaObject = (cimUnsignedLong)schemaObjectData;
            _anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // Copied through the setter; a schema object whose value was never set yields 0 here.
            Value = schemaObject.Value;

            this.AfterUpdateFromServer();
        }

        public CimUnsignedLong()
        {
        }

        public XmlAttributeCollection AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        public ulong Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        internal override object GetSchemaObject()
        {
            return new cimUnsignedLong { AnyAttr = (System.Xml.XmlAttribute[])AnyAttr,
                                         Value = Value };
        }

        public override string ToString()
        {
            // Renders only the number, so the maximum value gives "18446744073709551615".
            return Value.ToString();
        }
    }

    /// <summary>
    /// Unsigned 16-bit CIM value with its extra XML attributes; Value spans 0 to 65535.
    /// </summary>
    public class CimUnsignedShort
        : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        private ushort _value;

        internal CimUnsignedShort(cimUnsignedShort schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            cimUnsignedShort schemaObject = (cimUnsignedShort)schemaObjectData;
            _anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            Value = schemaObject.Value;

            this.AfterUpdateFromServer();
        }

        public CimUnsignedShort()
        {
        }

        public XmlAttributeCollection AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        public ushort Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on each call; the ushort is copied, while the
            // attributes go through the same cast used by the sibling classes.
            return new cimUnsignedShort { AnyAttr = (System.Xml.XmlAttribute[])AnyAttr,
                                          Value = Value };
        }

        public override string ToString()
        {
            // Renders only the number, so Value 65535 gives "65535".
            return Value.ToString();
        }
    }

    /// <summary>
    /// Parameters for copying a media item: a source reference, an optional delete-source flag and
    /// an optional storage profile reference. Name, Description, AnyAttr and VCloudExtension are
    /// inherited from Params.
    /// </summary>
    public class CloneMediaParams
        : Params
    {
        private Reference _source;
        /// <summary>
        /// Nullable so that "not stated" (null) stays distinct from an explicit false.
        /// </summary>
        private bool? _isSourceDelete;
        private Reference _vdcStorageProfile;

        internal CloneMediaParams(CloneMediaParamsType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            CloneMediaParamsType schemaObject = (CloneMediaParamsType)schemaObjectData;
            // The Source reference is turned into a Reference view, which is tied to the same
            // client.
            _source = ConvertFromSchemaObject<Reference>(schemaObject.Source, client);
            // The schema's bool is read only when its Specified flag is set, because otherwise it
            // holds a meaningless default false. When the flag is clear the field is left as it
            // is: null on a fresh object, or its earlier value when an existing object is
            // populated again.
            if (schemaObject.IsSourceDeleteSpecified)
            {
                _isSourceDelete = schemaObject.IsSourceDelete;
            }
            _vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);

            this.AfterUpdateFromServer();
        }

        public CloneMediaParams()
        {
        }

        public Reference Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        public bool? IsSourceDelete
        {
            get
            {
                return _isSourceDelete;
            }
            set
            {
                _isSourceDelete = value;
            }
        }

        public Reference VdcStorageProfile
        {
            get
            {
                return _vdcStorageProfile;
            }
            set
            {
                _vdcStorageProfile = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Every inherited member is copied here by hand onto the new schema object, together
            // with this class's own members.
            CloneMediaParamsType s = new CloneMediaParamsType();
            s.name = Name;
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            // A null extension array leaves the schema field at null. Otherwise each element is
            // converted in order, so index i of both arrays matches, and a null element would
            // throw at its GetSchemaObject call.
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            s.Description = Description;
            // A null Source leaves s.Source at its default null, so nothing is converted.
            if (Source != null)
            {
                s.Source = (ReferenceType)Source.GetSchemaObject();
            }
            // Example: IsSourceDelete true gives IsSourceDelete = true and IsSourceDeleteSpecified
            // = true. With null the flag is false, so XmlSerializer leaves the element out even
            // though the bool field holds false.
            if (IsSourceDelete.HasValue)
            {
                s.IsSourceDelete = IsSourceDelete.Value;
                s.IsSourceDeleteSpecified = true;
            }
            else
            {
                s.IsSourceDeleteSpecified = false;
            }
            if (VdcStorageProfile != null)
            {
                s.VdcStorageProfile = (ReferenceType)VdcStorageProfile.GetSchemaObject();
            }
            return s;
        }
    }

    /// <summary>
    /// Adds no members of its own; everything it carries comes through InstantiateVAppParams and
    /// that class's bases.
    /// </summary>
    public class CloneVAppParams
        : InstantiateVAppParams
    {
        internal CloneVAppParams(CloneVAppParamsType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast only checks that the data is a CloneVAppParamsType. There are no own fields
            // to copy, so apart from base population this can only fail with InvalidCastException.
            CloneVAppParamsType schemaObject = (CloneVAppParamsType)schemaObjectData;

            this.AfterUpdateFromServer();
        }

        public CloneVAppParams()
        {
        }

        internal override object GetSchemaObject()
        {
            // Every inherited member is written explicitly onto the new CloneVAppParamsType. The
            // three nullable switches map to lowercase schema fields, each paired with a Specified
            // flag.
            CloneVAppParamsType s = new CloneVAppParamsType();
            // Example: PowerOn false gives powerOn = false with powerOnSpecified = true, so an
            // explicit false is sent. With null, powerOnSpecified is false and the setting is left
            // out.
            if (PowerOn.HasValue)
            {
                s.powerOn = PowerOn.Value;
                s.powerOnSpecified = true;
            }
            else
            {
                s.powerOnSpecified = false;
            }
            if (LinkedClone.HasValue)
            {
                s.linkedClone = LinkedClone.Value;
                s.linkedCloneSpecified = true;
            }
            else
            {
                s.linkedCloneSpecified = false;
            }
            s.name = Name;
            if (Deploy.HasValue)
            {
                s.deploy = Deploy.Value;
                s.deploySpecified = true;
            }
            else
            {
                s.deploySpecified = false;
            }
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            s.Description = Description;
            // A null VAppParent or InstantiationParams leaves the schema member null; a non-null
            // one is converted by its own GetSchemaObject.
            if (VAppParent != null)
            {
                s.VAppParent = (ReferenceType)VAppParent.GetSchemaObject();
            }
            if (InstantiationParams != null)
            {
                s.InstantiationParams = (InstantiationParamsType)InstantiationParams.GetSchemaObject();
            }
            if (Source != null)
            {
                s.Source = (ReferenceType)Source.GetSchemaObject();
            }
            if (IsSourceDelete.HasValue)
            {
                s.IsSourceDelete = IsSourceDelete.Value;
                s.IsSourceDeleteSpecified = true;
            }
            else
            {
                s.IsSourceDeleteSpecified = false;
            }
            // Converted element by element into a new array of the same length, so an empty view
            // array becomes an empty schema array. A null array leaves the schema member null.
            if (SourcedVmInstantiationParams != null)
            {
                s.SourcedVmInstantiationParams = new SourcedVmInstantiationParamsType[SourcedVmInstantiationParams.Length];
                for(int i=0; i<SourcedVmInstantiationParams.Length; i++) {
                    s.SourcedVmInstantiationParams[i] = (SourcedVmInstantiationParamsType)SourcedVmInstantiationParams[i].GetSchemaObject();
                }
            }
            // SourcedItem follows the same element-by-element rule; the order of items is kept.
            if (SourcedItem != null)
            {
                s.SourcedItem = new SourcedCompositionItemParamType[SourcedItem.Length];
                for(int i=0; i<SourcedItem.Length; i++) {
                    s.SourcedItem[i] = (SourcedCompositionItemParamType)SourcedItem[i].GetSchemaObject();
                }
            }
            return s;
        }
    }

    /// <summary>
    /// Parameters for copying a vApp template, with the same members and mapping rules as
    /// CloneMediaParams but built on CloneVAppTemplateParamsType.
    /// </summary>
    public class CloneVAppTemplateParams
        : Params
    {
        private Reference _source;
        private bool? _isSourceDelete;
        private Reference _vdcStorageProfile;

        internal CloneVAppTemplateParams(CloneVAppTemplateParamsType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            CloneVAppTemplateParamsType schemaObject = (CloneVAppTemplateParamsType)schemaObjectData;
            _source = ConvertFromSchemaObject<Reference>(schemaObject.Source, client);
            // Read only when specified. When the flag is clear, any value already held from an
            // earlier population stays in place.
            if (schemaObject.IsSourceDeleteSpecified)
            {
                _isSourceDelete = schemaObject.IsSourceDelete;
            }
            // The storage profile reference is converted the same way as Source.
            _vdcStorageProfile = ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);

            this.AfterUpdateFromServer();
        }

        public CloneVAppTemplateParams()
        {
        }

        public Reference Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        public bool? IsSourceDelete
        {
            get
            {
                return _isSourceDelete;
            }
            set
            {
                _isSourceDelete = value;
            }
        }

        public Reference VdcStorageProfile
        {
            get
            {
                return _vdcStorageProfile;
            }
            set
            {
                _vdcStorageProfile = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Rebuilds the complete schema object from the inherited Params members plus Source,
            // IsSourceDelete and VdcStorageProfile.
            CloneVAppTemplateParamsType s = new CloneVAppTemplateParamsType();
            s.name = Name;
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            s.Description = Description;
            if (Source != null)
            {
                s.Source = (ReferenceType)Source.GetSchemaObject();
            }
            // Null sends IsSourceDeleteSpecified = false, so the element is omitted; true or false
            // is sent with the flag set.
            if (IsSourceDelete.HasValue)
            {
                s.IsSourceDelete = IsSourceDelete.Value;
                s.IsSourceDeleteSpecified = true;
            }
            else
            {
                s.IsSourceDeleteSpecified = false;
            }
            if (VdcStorageProfile != null)
            {
                s.VdcStorageProfile = (ReferenceType)VdcStorageProfile.GetSchemaObject();
            }
            return s;
        }
    }

    /// <summary>
    /// Result of a compliance check: a status string, an explanatory message and an optional time
    /// of the check.
    /// </summary>
    public class ComplianceResult
        : VCloudExtensible
    {
        private string _complianceStatus;
        private string _complianceStatusMessage;
        /// <summary>
        /// Nullable so that "no time reported" is not confused with DateTime's default value.
        /// </summary>
        private DateTime? _complianceCheckTime;

        internal ComplianceResult(ComplianceResultType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ComplianceResultType schemaObject = (ComplianceResultType)schemaObjectData;
            _complianceStatus = schemaObject.ComplianceStatus;
            _complianceStatusMessage = schemaObject.ComplianceStatusMessage;
            // Copied only when the schema marks it as present; otherwise the schema's DateTime is
            // an unused default.
            if (schemaObject.ComplianceCheckTimeSpecified)
            {
                _complianceCheckTime = schemaObject.ComplianceCheckTime;
            }

            this.AfterUpdateFromServer();
        }

        public ComplianceResult()
        {
        }

        public string ComplianceStatus
        {
            get
            {
                return _complianceStatus;
            }
            set
            {
                _complianceStatus = value;
            }
        }

        public string ComplianceStatusMessage
        {
            get
            {
                return _complianceStatusMessage;
            }
            set
            {
                _complianceStatusMessage = value;
            }
        }

        public DateTime? ComplianceCheckTime
        {
            get
            {
                return _complianceCheckTime;
            }
            set
            {
                _complianceCheckTime = value;
            }
        }

        internal override object GetSchemaObject()
        {
            ComplianceResultType s = new ComplianceResultType();
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // Both strings are copied as they are, null included.
            s.ComplianceStatus = ComplianceStatus;
            s.ComplianceStatusMessage = ComplianceStatusMessage;
            // A null time clears ComplianceCheckTimeSpecified so the element is omitted. A set
            // time is copied along with a true flag.
            if (ComplianceCheckTime.HasValue)
            {
                s.ComplianceCheckTime = ComplianceCheckTime.Value;
                s.ComplianceCheckTimeSpecified = true;
            }
            else
            {
                s.ComplianceCheckTimeSpecified = false;
            }
            return s;
        }
    }

    /// <summary>
    /// Parameters for composing a vApp. Adds a linked-clone switch, sourced items and EULA
    /// acceptance to the VAppCreationParams members.
    /// </summary>
    public class ComposeVAppParams
        : VAppCreationParams
    {
        private bool? _linkedClone;
        private SourcedCompositionItemParam[] _sourcedItem;
        private bool? _allEULAsAccepted;

        internal ComposeVAppParams(ComposeVAppParamsType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ComposeVAppParamsType schemaObject = (ComposeVAppParamsType)schemaObjectData;
            // Only an explicitly specified linkedClone is taken, leaving null to mean "not
            // stated".
            if (schemaObject.linkedCloneSpecified)
            {
                _linkedClone = schemaObject.linkedClone;
            }
            // A null schema array leaves the field as it is. Otherwise a new view array of equal
            // length is built, where element i is converted from schema element i; a length of 0
            // gives an empty array.
            if (schemaObject.SourcedItem != null)
            {
                _sourcedItem = new SourcedCompositionItemParam[schemaObject.SourcedItem.Length];
                for(int i=0; i<schemaObject.SourcedItem.Length; i++) {
                    _sourcedItem[i] = ConvertFromSchemaObject<SourcedCompositionItemParam>(schemaObject.SourcedItem[i], client);
                }
            }
            // AllEULAsAccepted follows the same Specified rule, so a server value of false is kept
            // only when the flag marks it as present.
            if (schemaObject.AllEULAsAcceptedSpecified)
            {
                _allEULAsAccepted = schemaObject.AllEULAsAccepted;
            }

            this.AfterUpdateFromServer();
        }

        public ComposeVAppParams()
        {
        }

        public bool? LinkedClone
        {
            get
            {
                return _linkedClone;
            }
            set
            {
                _linkedClone = value;
            }
        }

        public SourcedCompositionItemParam[] SourcedItem
        {
            get
            {
                return _sourcedItem;
            }
            set
            {
                _sourcedItem = value;
            }
        }

        public bool? AllEULAsAccepted
        {
            get
            {
                return _allEULAsAccepted;
            }
            set
            {
                _allEULAsAccepted = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Builds the complete ComposeVAppParamsType from the inherited PowerOn, Deploy, Name,
            // AnyAttr, VCloudExtension, Description, VAppParent and InstantiationParams, plus this
            // class's members.
            ComposeVAppParamsType s = new ComposeVAppParamsType();
            if (PowerOn.HasValue)
            {
                s.powerOn = PowerOn.Value;
                s.powerOnSpecified = true;
            }
            else
            {
                s.powerOnSpecified = false;
            }
            // LinkedClone false with a value sends linkedClone = false and linkedCloneSpecified =
            // true; null sends nothing.
            if (LinkedClone.HasValue)
            {
                s.linkedClone = LinkedClone.Value;
                s.linkedCloneSpecified = true;
            }
            else
            {
                s.linkedCloneSpecified = false;
            }
            s.name = Name;
            if (Deploy.HasValue)
            {
                s.deploy = Deploy.Value;
                s.deploySpecified = true;
            }
            else
            {
                s.deploySpecified = false;
            }
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            s.Description = Description;
            if (VAppParent != null)
            {
                s.VAppParent = (ReferenceType)VAppParent.GetSchemaObject();
            }
            if (InstantiationParams != null)
            {
                s.InstantiationParams = (InstantiationParamsType)InstantiationParams.GetSchemaObject();
            }
            // Each sourced item is converted by its own GetSchemaObject, so nested parameters are
            // rebuilt in turn. An empty array gives an empty schema array.
            if (SourcedItem != null)
            {
                s.SourcedItem = new SourcedCompositionItemParamType[SourcedItem.Length];
                for(int i=0; i<SourcedItem.Length; i++) {
                    s.SourcedItem[i] = (SourcedCompositionItemParamType)SourcedItem[i].GetSchemaObject();
                }
            }
            // Example: AllEULAsAccepted true gives AllEULAsAccepted = true and
            // AllEULAsAcceptedSpecified = true. Null clears the flag so the element is left out.
            if (AllEULAsAccepted.HasValue)
            {
                s.AllEULAsAccepted = AllEULAsAccepted.Value;
                s.AllEULAsAcceptedSpecified = true;
            }
            else
            {
                s.AllEULAsAcceptedSpecified = false;
            }
            return s;
        }
    }

    /// <summary>
    /// CPU and memory capacity of a resource, each held as a CapacityWithUsage view.
    /// </summary>
    public class ComputeCapacity
        : VCloudExtensible
    {
        private CapacityWithUsage _cpu;
        private CapacityWithUsage _memory;

        internal ComputeCapacity(ComputeCapacityType schemaObject, CloudClient client)
            : base (schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ComputeCapacityType schemaObject = (ComputeCapacityType)schemaObjectData;
            // Cpu and Memory are converted independently, so either can be present without the
            // other.
            _cpu = ConvertFromSchemaObject<CapacityWithUsage>(schemaObject.Cpu, client);
            _memory = ConvertFromSchemaObject<CapacityWithUsage>(schemaObject.Memory, client);

            this.AfterUpdateFromServer();
        }

        public ComputeCapacity()
        {
        }

        public CapacityWithUsage Cpu
        {
            get
            {
                return _cpu;
            }
            set
            {
                _cpu = value;
            }
        }

        public CapacityWithUsage Memory
        {
            get
            {
                return _memory;
            }
            set
            {
                _memory = value;
            }
        }

        internal override object GetSchemaObject()
        {
            ComputeCapacityType s = new ComputeCapacityType();
            s.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension != null)
            {
                s.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for(int i=0; i<VCloudExtension.Length; i++) {
                    s.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // A null Cpu leaves the schema's Cpu null. Memory is handled separately, so one
            // missing value does not affect the other.
            if (Cpu != null)
            {
                s.Cpu = (CapacityWithUsageType)Cpu.GetSchemaObject();
            }
            if (Memory != null)
            {
                s.Memory = (CapacityWithUsageType)Memory.GetSchemaObject();
            }
            return s;
        }
    }

}
