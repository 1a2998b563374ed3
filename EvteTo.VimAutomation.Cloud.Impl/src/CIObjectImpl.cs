/*
 * Base for cloud objects that keep an id, name, description, href and type and may load them
 * lazily. The constructor builds the unique id by appending an RDN, made of the given key and id,
 * to the client's connection id. Subclasses clear IsInitialized and override Initialize to fetch
 * full data. They then pass a fully built instance to Initialize(CIObjectImpl) to copy its fields.
 * Description calls Initialize before every read.
 */
namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    using System;

    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;

    internal abstract class CIObjectImpl : CIObjectCoreImpl    
    {
        #region Fields

        private string _description;
        
        private string _href;
        
        private string _type;

        private readonly string _id;
        
        private string _name;

        /// <summary>
        /// Defaults to true, so an object loads lazily only if a subclass sets this to false.
        /// </summary>
        private bool _isInitialized = true;

        #endregion

        #region Constructors

        protected CIObjectImpl()
        {
        }

        protected CIObjectImpl(
            string id, 
            string name, 
            string description,
            string distinguishedNameKey,
            string href,
            string type,
            CIClient client)
            : base(client)
        {
            _id = id;
            _name = name;
            // _connectionId is already set here because the base constructor runs before this
            // body.
            _uid = DistinguishedName.AppendRdn(_connectionId, distinguishedNameKey, _id);
            _description = description;
            _href = href;
            _type = type;
        }
        #endregion

        #region Properties
        internal virtual string Type
        {
            get { return _type; }
            set { _type = value; }
        }

      public virtual string Href
      {
         get { return _href; }
         internal set { _href = value; }
      }

        public virtual string Description
        {
            get
            {
                Initialize();
                return _description;
            }
            internal set { _description = value; }
        }

      protected bool IsInitialized
      {
         get { return _isInitialized; }
         set { _isInitialized = value; }
      }  
        #endregion

        #region Methods
        protected virtual void Initialize()
        {
            if (this.IsInitialized)
                return;

            // With nothing to load, the base version only marks the object as loaded.
            this.IsInitialized = true;
        }

        protected void Initialize(CIObjectImpl ciObject)
        {
            // The id and uid are not copied, so this object keeps its own identity.
            _name = ciObject._name;
            _description = ciObject._description;
            _href = ciObject._href;
            _type = ciObject._type;
        }

        public override string ToString()
        {
            // Name is virtual, so a subclass that loads a missing name can make ToString call the
            // server.
            return Name;
        }
        #endregion

        #region CIObject implementation

        public virtual string Id
        {
            get { return _id; }
        }
        
        public virtual string Name
        {
            get { return _name; }
        }
        #endregion
    }
}
