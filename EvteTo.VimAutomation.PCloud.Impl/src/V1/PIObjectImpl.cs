/*
 * Base class for named cloud objects. It stores the name, href and id, and derives the uid by
 * appending an RDN to the connection id, so every uid is scoped to one connection. The href
 * constructor takes the RDN value from the last path segment of the href; the id constructor takes
 * it from the id itself. The name also serves as the display string.
 */
using System.Diagnostics;

using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal abstract class PIObjectImpl : PIObjectCoreImpl, PIObjectInterop
    {
        #region Private Fields

        private string _href;
        private string _name;
        private string _id;
        /// <summary>
        /// Objects start out marked as initialized, so Initialize returns at once unless a subclass
        /// first sets IsInitialized to false.
        /// </summary>
        private bool _isInitialized = true;

        #endregion

        #region Constructors

        protected PIObjectImpl(string name, string distinguishedNameKey, string href, string connecitonId) : 
            base(connecitonId)
        {
            _name = name;
            _href = href;
            
            // Everything after the last '/' is used, so "a/b/42" gives "42". An href with no '/'
            // is used whole, because LastIndexOf returns -1. This constructor needs a non-null
            // href.
            _uid = DistinguishedName.AppendRdn(_connectionId, distinguishedNameKey,
                href.Substring(href.LastIndexOf('/') + 1));
        }
        protected PIObjectImpl(string name, string distinguishedNameKey, string href,string id, string connecitonId):
            base(connecitonId)
        {
            _name = name;
            _href = href;
            _id = id;
            _uid = DistinguishedName.AppendRdn(_connectionId, distinguishedNameKey, id);
        }

        #endregion

        #region AbstractCIObject Implementation
        public virtual string Href { [DebuggerStepThrough] get { return _href; } }

        public virtual string Id { [DebuggerStepThrough] get { return _id; } }
        #endregion

        #region Internal Members

        // Note that this is NOT thread safe. We should prefer the
        // ensure initialized pattern.

        protected bool IsInitialized
        {
            get { return _isInitialized; }
            set { _isInitialized = value; }
        }

        protected virtual void Initialize()
        {
            if (IsInitialized) {
                return;
            }

            IsInitialized = true;
        }

        // Minimal initialization - just transferring the name of the object - may be enough at this time.
        protected void Initialize(PIObjectImpl ciObject)
        {
            _name = ciObject._name;
        }


        #endregion

        public override string ToString()
        {
            return Name;
        }

        public virtual string Name { [DebuggerStepThrough] get { return _name; } }
    }
}
