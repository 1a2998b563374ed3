/*
 * Holds Kerberos settings as a server resource: an optional flag that allows lower-case realms and
 * an array of Realm views. Data comes in through PopulateFromSchemaObject, called either by the
 * internal constructor or by UpdateViewData, which fetches the resource from its href with a GET.
 * UpdateServerData goes the other way: it builds a schema object with GetSchemaObject, sends it
 * with a PUT to Href and wraps the server's reply in a new KerberosSettings. The href constructor
 * only hands the href and client to the base class.
 */
using System;

using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class KerberosSettings : Resource
    {
        /// <summary>
        /// Null until a schema object reports the flag; see the Specified handling below.
        /// </summary>
        private System.Nullable<Boolean> _allowLowerCaseRealms;
        private Realm[] _realm;

        internal KerberosSettings(KerberosSettingsType schemaObject, CloudClient client)
            : base((ResourceType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            KerberosSettingsType schemaObjectTyped = (KerberosSettingsType)schemaObjectData;
            // A missing flag leaves the field untouched, so it stays null on a new object and
            // keeps its older value when repopulated.
            if (schemaObjectTyped.allowLowerCaseRealmsSpecified)
            {
                this._allowLowerCaseRealms = new System.Nullable<Boolean>(schemaObjectTyped.allowLowerCaseRealms);
            }
            // The realm array behaves the same way: a null schema array does not clear an existing
            // one.
            if (schemaObjectTyped.Realm != null)
            {
                this._realm = new Realm[schemaObjectTyped.Realm.Length];
                for (int i = 0 ; i < schemaObjectTyped.Realm.Length ; i++)
                {
                    this._realm[i] = SchemaConvertable.ConvertFromSchemaObject<Realm>(schemaObjectTyped.Realm[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        public KerberosSettings(String href, CloudClient client)
            : base(href, client)
        {
        }

        public KerberosSettings()
        {
        }

        public System.Nullable<Boolean> AllowLowerCaseRealms
        {
            get
            {
                return this._allowLowerCaseRealms;
            }
            set
            {
                this._allowLowerCaseRealms = value;
            }
        }

        public Realm[] Realm
        {
            get
            {
                return this._realm;
            }
            set
            {
                this._realm = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            KerberosSettingsType schemaObjectTyped = new KerberosSettingsType();
            // Null writes allowLowerCaseRealmsSpecified false; a value, true or false, is copied
            // with the flag set.
            if (this.AllowLowerCaseRealms != null)
            {
                schemaObjectTyped.allowLowerCaseRealms = (System.Boolean)this.AllowLowerCaseRealms;
                schemaObjectTyped.allowLowerCaseRealmsSpecified = true;
            }
            else
            {
                schemaObjectTyped.allowLowerCaseRealmsSpecified = false;
            }
            // type and href come from the Resource base and are copied as they are.
            schemaObjectTyped.type = this.Type;
            schemaObjectTyped.href = this.Href;
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links are converted element by element, just like the extensions.
            if (this.Link != null)
            {
                schemaObjectTyped.Link = new LinkType[this.Link.Length];
                for (int i = 0 ; i < this.Link.Length ; i++)
                {
                    schemaObjectTyped.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.Realm != null)
            {
                schemaObjectTyped.Realm = new RealmType[this.Realm.Length];
                for (int i = 0 ; i < this.Realm.Length ; i++)
                {
                    schemaObjectTyped.Realm[i] = (RealmType)this.Realm[i].GetSchemaObject();
                }
            }

            return (Object)schemaObjectTyped;
        }


        public override void UpdateViewData()
        {
            KerberosSettingsType schemaObject;
            try
            {
                // Any exception from the GET is passed through ExceptionUtil.ConvertException, and
                // its result is what the caller sees thrown.
                schemaObject = base.Client.RestClient.GetForObject<KerberosSettingsType>(this.GetHref());
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, base.Client);
            }
            // This instance is overwritten only after a successful fetch; if the GET throws, the
            // current values stay as they were.
            this.PopulateFromSchemaObject(schemaObject, base.Client);
        }

        public KerberosSettings UpdateServerData()
        {
            // The request body is a snapshot of the current properties.
            KerberosSettingsType schemaObject = (KerberosSettingsType)this.GetSchemaObject();
            // The hook gets the schema object before it is serialized, so any changes it makes to
            // it are part of what is sent.
            this.BeforeUpdateServerData(schemaObject);
            // Both callbacks use the client's message converters: one writes the request body as
            // KerberosSettingsType, and the other reads the reply as the same type.
            HttpEntityRequestCallback outCallback = new HttpEntityRequestCallback(schemaObject, typeof(KerberosSettingsType), base.Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<KerberosSettingsType> inCallback = new MessageConverterResponseExtractor<KerberosSettingsType>(base.Client.RestClient.MessageConverters);
            KerberosSettingsType schemaObjectUpdated;
            try
            {
                // Uses Href directly, while UpdateViewData reads from GetHref().
                schemaObjectUpdated = base.Client.RestClient.Execute<KerberosSettingsType>(this.Href, HttpMethod.PUT, outCallback, inCallback);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, base.Client);
            }
            // The result is a new view built from the server's reply; this instance is not
            // updated, so callers must use the returned object to see the server's values.
            return new KerberosSettings((KerberosSettingsType)schemaObjectUpdated, base.Client);
        }

    }
}
