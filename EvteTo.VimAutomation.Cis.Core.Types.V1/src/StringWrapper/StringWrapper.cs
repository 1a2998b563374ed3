/*
 * Wraps a plain string so it can stand where the SDK's string-wrapper contract or a CisServer is
 * expected. StringWrapperImpl keeps the string plus a freely settable ExtendedInfo object. It
 * handles version requests by casting itself rather than building a new object, and reports
 * convertibility by checking its own runtime type. StringWrapperCisServer is the same wrapper
 * typed as a CisServer.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1.StringWrapper
{
    using System;

    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;

    public class StringWrapperImpl : Sdk.Interop.V1.StringWrapper
    {
        /// <summary>
        /// str is stored as given, null included, and String cannot be reassigned afterwards.
        /// </summary>
        public StringWrapperImpl(String str)
        {
            String = str;
        }

        public String String { get; private set; }

        public Object ExtendedInfo { get; set; }

        /// <summary>
        /// No conversion takes place: the wrapper itself is cast to T. Asking for a type it does
        /// not implement throws InvalidCastException.
        /// </summary>
        public T ConvertToVersion<T>()
        {
            return (T)((object)this);
        }

        /// <summary>
        /// Returns true only for types this object is an instance of, which are exactly the types
        /// ConvertToVersion will accept.
        /// </summary>
        public Boolean IsConvertableTo(Type toType)
        {
            return toType.IsInstanceOfType(this);
        }
    }

    /// <summary>
    /// It carries only a string, yet IsConvertableTo(typeof(CisServer)) returns true for it, so it
    /// can be passed wherever a CisServer is expected.
    /// </summary>
    public class StringWrapperCisServer : StringWrapperImpl, CisServer
    {
        public StringWrapperCisServer(String str)
            : base(str)
        {; }

        public int RefCount
        {
            get { throw new NotImplementedException(); }
        }

        public int? Port
        {
            get { throw new NotImplementedException(); }
        }

        public Uri ServiceUri
        {
            get { throw new NotImplementedException(); }
        }

        public string SessionSecret
        {
            get { throw new NotImplementedException(); }
        }

        public string User
        {
            get { throw new NotImplementedException(); }
        }

        public bool IsConnected
        {
            get { throw new NotImplementedException(); }
        }

        public string Id
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { throw new NotImplementedException(); }
        }

        public string Uid
        {
            get { throw new NotImplementedException(); }
        }

        public System.Management.Automation.PSObject CisResource
        {
            get { throw new NotImplementedException(); }
        }

        public System.Management.Automation.PSObject CisResourceState
        {
            get { throw new NotImplementedException(); }
        }
    }
}
