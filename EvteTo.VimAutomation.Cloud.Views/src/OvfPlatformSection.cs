/*
 * Represents a platform section, derived from OvfEnvironmentSection rather than the envelope
 * section. It holds kind, version, vendor and locale as CimString views, an optional integer
 * timezone and extra XML elements. A nullable int lets the schema's Timezone and TimezoneSpecified
 * pair map to one property. Populating reads the value only when it is marked as specified, and
 * GetSchemaObject sets the flag according to whether the property has a value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(PlatformSection_Type))]
    public class OvfPlatformSection : OvfEnvironmentSection
    {
        private CimString _kind;
        private CimString _version;
        private CimString _vendor;
        private CimString _locale;
        /// <summary>
        /// Null means no timezone. Any value, including 0, is written out with TimezoneSpecified
        /// set.
        /// </summary>
        private Nullable<int> _timezone;
        private System.Xml.XmlElement[] _any;

        internal OvfPlatformSection(PlatformSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (PlatformSection_Type)schemaObjectData;
            _kind = ConvertFromSchemaObject<CimString>(sourceObject.Kind, client);
            _version = ConvertFromSchemaObject<CimString>(sourceObject.Version, client);
            _vendor = ConvertFromSchemaObject<CimString>(sourceObject.Vendor, client);
            _locale = ConvertFromSchemaObject<CimString>(sourceObject.Locale, client);
            // When the schema flag is false, the schema's Timezone is ignored and _timezone keeps
            // its current value. For example, Timezone 0 with TimezoneSpecified false leaves a
            // null _timezone null.
            if (sourceObject.TimezoneSpecified)
            {
                _timezone = sourceObject.Timezone;
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfPlatformSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfPlatformSection()
        {
        }

        public CimString Kind
        {
            get
            {
                return _kind;
            }
            set { _kind = value; }
        }

        public CimString Version
        {
            get
            {
                return _version;
            }
            set { _version = value; }
        }

        public CimString Vendor
        {
            get
            {
                return _vendor;
            }
            set { _vendor = value; }
        }

        public CimString Locale
        {
            get
            {
                return _locale;
            }
            set { _locale = value; }
        }

        public Nullable<int> Timezone
        {
            get
            {
                return _timezone;
            }
            set { _timezone = value; }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set { _any = value; }
        }

        internal override object GetSchemaObject()
        {
            // Only AnyAttr is taken from the inherited members; no required flag or Info is
            // written for this section.
            var result = new PlatformSection_Type();
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            // Each CimString is converted only when set; a null leaves the matching schema element
            // unset.
            if (this.Kind != null)
            {
                result.Kind = (cimString)this.Kind.GetSchemaObject();
            }
            if (this.Version != null)
            {
                result.Version = (cimString)this.Version.GetSchemaObject();
            }
            if (this.Vendor != null)
            {
                result.Vendor = (cimString)this.Vendor.GetSchemaObject();
            }
            if ((this.Locale != null))
            {
                result.Locale = (cimString)this.Locale.GetSchemaObject();
            }
            // Example: Timezone = -300 gives a schema Timezone of -300 with TimezoneSpecified
            // true. Timezone = null gives TimezoneSpecified false and leaves the schema Timezone
            // at its default.
            if (Timezone != null)
            {
                result.Timezone = (int)Timezone;
                result.TimezoneSpecified = true;
            }
            else
            {
                result.TimezoneSpecified = false;
            }
            result.Any = Any;
            return result;
        }
    }
}
