/*
 * Mirrors a BrandingSettingsType schema object as an editable view and moves it to and from the
 * REST service. Data comes in through PopulateFromSchemaObject, called by the internal constructor
 * or by UpdateViewData after a GET. Data goes out through GetSchemaObject, which UpdateServerData
 * sends as the body of a PUT. An instance built from an href has null branding fields until
 * UpdateViewData runs. UpdateServerData leaves this instance as it is and returns a new one built
 * from the server's reply.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class BrandingSettings : Resource
    {

        private string _companyName;

        /// <summary>
        /// The byte-array fields store the array references they are given, so this view and the
        /// schema object it came from share the same arrays and see each other's content changes.
        /// </summary>
        private byte[] _loginPageCustomizationTheme;

        private string _theme;

        private byte[] _previewCustomTheme;

        private byte[] _finalCustomTheme;

        private string _aboutCompanyUrl;

        private string _supportUrl;

        private string _signUpUrl;

        private string _forgotUserNameOrPasswordURL;

        /// <summary>
        /// Used when a schema object already exists, such as the PUT reply in UpdateServerData; the
        /// fields are filled straight away.
        /// </summary>
        internal BrandingSettings(EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base class takes its share first, then each branding value is copied. Passing
        /// anything other than a BrandingSettingsType makes the cast throw InvalidCastException.
        /// AfterUpdateFromServer runs only after every field is set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType src = (EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType)(schemaObjectData);
            _companyName = src.CompanyName;
            _loginPageCustomizationTheme = src.LoginPageCustomizationTheme;
            _theme = src.Theme;
            _previewCustomTheme = src.PreviewCustomTheme;
            _finalCustomTheme = src.FinalCustomTheme;
            _aboutCompanyUrl = src.AboutCompanyUrl;
            _supportUrl = src.SupportUrl;
            _signUpUrl = src.SignUpUrl;
            _forgotUserNameOrPasswordURL = src.ForgotUserNameOrPasswordURL;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Keeps only the href and client; the branding values stay null until UpdateViewData
        /// fetches them.
        /// </summary>
        public BrandingSettings(string href, CloudClient client) : 
                base(href, client)
        {
        }

        public BrandingSettings()
        {
        }

        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }

        public byte[] LoginPageCustomizationTheme
        {
            get
            {
                return _loginPageCustomizationTheme;
            }
            set
            {
                _loginPageCustomizationTheme = value;
            }
        }

        public string Theme
        {
            get
            {
                return _theme;
            }
            set
            {
                _theme = value;
            }
        }

        public byte[] PreviewCustomTheme
        {
            get
            {
                return _previewCustomTheme;
            }
            set
            {
                _previewCustomTheme = value;
            }
        }

        public byte[] FinalCustomTheme
        {
            get
            {
                return _finalCustomTheme;
            }
            set
            {
                _finalCustomTheme = value;
            }
        }

        public string AboutCompanyUrl
        {
            get
            {
                return _aboutCompanyUrl;
            }
            set
            {
                _aboutCompanyUrl = value;
            }
        }

        public string SupportUrl
        {
            get
            {
                return _supportUrl;
            }
            set
            {
                _supportUrl = value;
            }
        }

        public string SignUpUrl
        {
            get
            {
                return _signUpUrl;
            }
            set
            {
                _signUpUrl = value;
            }
        }

        /// <remarks/>
        public string ForgotUserNameOrPasswordURL
        {
            get
            {
                return _forgotUserNameOrPasswordURL;
            }
            set
            {
                _forgotUserNameOrPasswordURL = value;
            }
        }

        /// <summary>
        /// Builds a new BrandingSettingsType from the current property values, so edits made
        /// through the setters are included. The extension and Link arrays are rebuilt element by
        /// element through each element's own GetSchemaObject. A null array stays null in the
        /// output, and an empty one gives an empty array.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType();
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }

            }

            if ((this.Link != null))
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int j = 0; (j < this.Link.Length); j = (j + 1))
                {
                    schemaObject.Link[j] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[j].GetSchemaObject()));
                }

            }

            // Strings and byte arrays are assigned by reference, so the schema object shares the
            // view's arrays.
            schemaObject.CompanyName = CompanyName;
            schemaObject.LoginPageCustomizationTheme = LoginPageCustomizationTheme;
            schemaObject.Theme = Theme;
            schemaObject.PreviewCustomTheme = PreviewCustomTheme;
            schemaObject.FinalCustomTheme = FinalCustomTheme;
            schemaObject.AboutCompanyUrl = AboutCompanyUrl;
            schemaObject.SupportUrl = SupportUrl;
            schemaObject.SignUpUrl = SignUpUrl;
            schemaObject.ForgotUserNameOrPasswordURL = ForgotUserNameOrPasswordURL;
            return schemaObject;
        }

        /// <summary>
        /// Updates the local object instance with the data received from the server.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType serverSchemaObject;
            try
            {
                // Fetches the resource at GetHref() and deserializes the reply as
                // BrandingSettingsType; any failure is rethrown as whatever
                // ExceptionUtil.ConvertException returns for this client.
                serverSchemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType>(GetHref());
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            // Overwrites this instance's fields in place with the server's values, so local edits
            // not yet sent are lost.
            PopulateFromSchemaObject(serverSchemaObject, Client);
        }

        /// <summary>
        /// Sends the data of this instance to the server with a PUT request.
        /// </summary>
        /// <returns> A new object representing the updated entity on the server.</returns>
        public BrandingSettings UpdateServerData()
        {
            // BeforeUpdateServerData receives this same object before the request is built, so any
            // change it makes to it is part of the body sent.
            EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType)(GetSchemaObject()));
            BeforeUpdateServerData((schemaObject));
            // Cannot use Client.RestClient.PutForObject because we want 
            // to pass PUT input and receive a PUT result.
            IRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType),
                Client.RestClient.MessageConverters);
            // Reads the reply body with the same message converters that write the request body.
            IResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType> responseExtractor = new MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType>
                (Client.RestClient.MessageConverters);
            EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType result;
            try
            {
                // Issues the PUT against Href. The callback writes schemaObject as the body, and
                // the extractor turns the reply into a BrandingSettingsType.
                result = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.BrandingSettingsType>(Href, HttpMethod.PUT, requestCallback, 
                    responseExtractor);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // Wraps the reply in a new view through the internal constructor; the current instance
            // keeps its values from before the update.
            return new BrandingSettings(result, Client);
        }
    }
}
