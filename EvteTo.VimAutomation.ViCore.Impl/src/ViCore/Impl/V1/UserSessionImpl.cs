/*
 * Holds the details of one server user session as a mutable record that implements the UserSession
 * interface. The constructor rejects a missing key, locale or user name. The property setters do
 * not repeat those checks, so these values can later be set to null or empty. The full name,
 * message locale and SOAP session key may be null from the start.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
    internal class UserSessionImpl : EvteTo.VimAutomation.ViCore.Interop.V1.UserSession
    {
        private string _fullName;
        private string _key;
        private DateTime _lastActiveTime;
        private string _locale;
        private DateTime _loginTime;
        private string _messageLocale;
        private string _userName;
        private string _soapSessionKey;

        public UserSessionImpl(string fullName, string key, DateTime lastActiveTime, string locale, 
                               DateTime loginTime, string messageLocale, string userName, string soapSessionId)
        {
            // Each check throws ArgumentException with the parameter name as its message, in this
            // order, so only the first missing value is reported.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key");
            }
            if (string.IsNullOrEmpty(locale))
            {
                throw new ArgumentException("locale");
            }
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName");
            }

            _fullName = fullName;
            _key = key;
            _lastActiveTime = lastActiveTime;
            _locale = locale;
            _loginTime = loginTime;
            _messageLocale = messageLocale;
            _userName = userName;
            // The constructor parameter soapSessionId is stored as the SoapSessionKey property.
            _soapSessionKey = soapSessionId;
        }

        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public DateTime LastActiveTime
        {
            get { return _lastActiveTime; }
            set { _lastActiveTime = value; }
        }

        public string Locale
        {
            get { return _locale; }
            set { _locale = value; }
        }

        public DateTime LoginTime
        {
            get { return _loginTime; }
            set { _loginTime = value; }
        }

        public string MessageLocale
        {
            get { return _messageLocale; }
            set { _messageLocale = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string SoapSessionKey
        {
            get { return _soapSessionKey; }
            set { _soapSessionKey = value; }
        }
    }
}
