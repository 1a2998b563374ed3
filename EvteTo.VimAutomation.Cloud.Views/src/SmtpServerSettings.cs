/*
 * Converts SMTP server settings between SmtpServerSettingsType and this view class. Population
 * fills the extensible base part first, then the authentication flag, host, port, username and
 * password. GetSchemaObject builds a new schema object from the current properties, including the
 * VCloud extensions. The optional port is held as a nullable int and mapped to and from the
 * schema's PortSpecified flag in both directions.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Settings of the SMTP server. Used to define the SMTP server that vCloud Director
   /// should use for email notifications, such as notifications to users who have lost
   /// their passwords.
   /// </summary>
   public class SmtpServerSettings : VCloudExtensible
   { 
        internal SmtpServerSettings(EvteTo.VimAutomation.Cloud.Schema.SmtpServerSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other schema type. AfterUpdateFromServer
        /// runs only after every field here has been assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SmtpServerSettingsType smtpServerSettings = (EvteTo.VimAutomation.Cloud.Schema.SmtpServerSettingsType)schemaObjectData;

            _isUseAuthentication = smtpServerSettings.IsUseAuthentication;

            _host = smtpServerSettings.Host;

            // A port is copied only when it is marked as specified; otherwise _port keeps what it
            // held. An object first populated with port 25 and then with no port still reports 25,
            // while a fresh object reports null.
            if (smtpServerSettings.PortSpecified)
            {
                _port = smtpServerSettings.Port;
            }

            _username = smtpServerSettings.Username;

            _password = smtpServerSettings.Password;

            AfterUpdateFromServer();
        }

        private bool _isUseAuthentication;

        private string _host;

        /// <summary>
        /// Null means no port is known.
        /// </summary>
        private Nullable<int> _port;

        private string _username;

        private string _password;

        /// <summary>
        /// Settings of the SMTP server. Used to define the SMTP server that vCloud Director
        /// should use for email notifications, such as notifications to users who have lost
        /// their passwords.
        /// </summary>
        public SmtpServerSettings()
        { 
        }


        public bool IsUseAuthentication
        {
            get { return _isUseAuthentication; }
            set { _isUseAuthentication = value; }
        }

        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public Nullable<int> Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        internal override object GetSchemaObject()
        {
            SmtpServerSettingsType schemaObject = new SmtpServerSettingsType();

            schemaObject.AnyAttr = this.AnyAttr;

            // Each extension view is converted to its schema type. A null array stays null on the
            // result.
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

            schemaObject.IsUseAuthentication = this.IsUseAuthentication;

            schemaObject.Host = this.Host;

            // A port value sets PortSpecified to true. A null port sets it to false and leaves the
            // schema's Port unassigned, so the port is marked absent.
            if (this.Port.HasValue)
            {
                schemaObject.Port = this.Port.Value;
                schemaObject.PortSpecified = true;
            }
            else
            {
                schemaObject.PortSpecified = false;
            }

            schemaObject.Username = this.Username;

            schemaObject.Password = this.Password;

            return schemaObject;
        }
   }
}
