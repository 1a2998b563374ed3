/*
 * Converts SMTP configuration between SmtpSettingsType and this resource view. It keeps two
 * optional values, the server port and the SSL flag, as nullable types. Population lets the
 * Resource base fill its part first and then reads the authentication flag, server name, port, SSL
 * flag, user name and password. GetSchemaObject builds a new schema object holding the type, href,
 * extensions, links and those settings, turning each nullable back into a value plus its Specified
 * flag.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Defines the configuration of the SMTP server that is used for email communication,
   /// such as the server name and port.
   /// </summary>
   public class SmtpSettings : Resource
   { 
        /// <summary>
        /// Fills the fields from the given schema object through PopulateFromSchemaObject right
        /// after the base constructor runs.
        /// </summary>
        internal SmtpSettings(EvteTo.VimAutomation.Cloud.Schema.SmtpSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base population must run before the cast and the field reads. AfterUpdateFromServer is
        /// called last so it sees every assigned field.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SmtpSettingsType smtpSettings = (EvteTo.VimAutomation.Cloud.Schema.SmtpSettingsType)schemaObjectData;

            _useAuthentication = smtpSettings.UseAuthentication;

            _smtpServerName = smtpSettings.SmtpServerName;

            // Port and SSL are read only when their Specified flags are set. If a flag is not set,
            // the field keeps its previous value, so a fresh object reports null.
            if (smtpSettings.SmtpServerPortSpecified)
            {
                _smtpServerPort = smtpSettings.SmtpServerPort;
            }

            if (smtpSettings.sslSpecified)
            {
                _ssl = smtpSettings.ssl;
            }

            _userName = smtpSettings.UserName;

            _password = smtpSettings.Password;

            AfterUpdateFromServer();
        }

        private bool _useAuthentication;

        private string _smtpServerName;

        private Nullable<int> _smtpServerPort;

        /// <summary>
        /// Null means the SSL setting was not given, which is distinct from false.
        /// </summary>
        private Nullable<bool> _ssl;

        private string _userName;

        private string _password;

        /// <summary>
        /// Defines the configuration of the SMTP server that is used for email communication,
        /// such as the server name and port.
        /// </summary>
        public SmtpSettings(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Defines the configuration of the SMTP server that is used for email communication,
        /// such as the server name and port.
        /// </summary>
        public SmtpSettings()
        { 
        }


        public bool UseAuthentication
        {
            get { return _useAuthentication; }
            set { _useAuthentication = value; }
        }

        public string SmtpServerName
        {
            get { return _smtpServerName; }
            set { _smtpServerName = value; }
        }

        public Nullable<int> SmtpServerPort
        {
            get { return _smtpServerPort; }
            set { _smtpServerPort = value; }
        }

        public Nullable<bool> Ssl
        {
            get { return _ssl; }
            set { _ssl = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        internal override object GetSchemaObject()
        {
            SmtpSettingsType schemaObject = new SmtpSettingsType();

            schemaObject.type = this.Type;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            // Extensions and links are converted element by element into new schema arrays of the
            // same length. Null arrays are left null.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension 
                    = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; ++i)
                {
                    schemaObject.VCloudExtension[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }


            if (this.Link != null)
            {
                schemaObject.Link 
                    = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; ++i)
                {
                    schemaObject.Link[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            schemaObject.UseAuthentication = this.UseAuthentication;

            schemaObject.SmtpServerName = this.SmtpServerName;

            // Port 587 becomes SmtpServerPort 587 with SmtpServerPortSpecified true. A null port
            // only sets the flag to false.
            if (this.SmtpServerPort.HasValue)
            {
                schemaObject.SmtpServerPort = this.SmtpServerPort.Value;
                schemaObject.SmtpServerPortSpecified = true;
            }
            else
            {
                schemaObject.SmtpServerPortSpecified = false;
            }

            // SSL uses the same mapping. Ssl false still sets ssl to false with sslSpecified true,
            // whereas null leaves ssl unassigned and the flag false.
            if (this.Ssl.HasValue)
            {
                schemaObject.ssl = this.Ssl.Value;
                schemaObject.sslSpecified = true;
            }
            else
            {
                schemaObject.sslSpecified = false;
            }

            schemaObject.UserName = this.UserName;

            schemaObject.Password = this.Password;

            return schemaObject;
        }   
   }
}
