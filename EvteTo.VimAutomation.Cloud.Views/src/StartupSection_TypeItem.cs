namespace EvteTo.VimAutomation.Cloud.Views {
    using System.Xml;
    
    
    /// <summary>
    /// Specifies vApp startup for a virtual machine. The attributes include all the parameters that control powering on and powering off the VM.
    /// 
    ///             
    /// </summary>
    public class StartupSection_TypeItem : SchemaConvertable {
        
        private string _id;
        
        private ushort _order;

        /// <summary>
        /// Defaults apply only to objects built with the parameterless constructor; populating from
        /// a record overwrites them, even with null.
        /// </summary>
        private string _startAction = "powerOn";

        private ushort _startDelay;

        private bool _waitingForGuest;

        private string _stopAction = "powerOff";

        private ushort _stopDelay;

        private XmlAttribute[] _anyAttr;

        internal StartupSection_TypeItem(EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem)(schemaObjectData));
            this._id = castedSchemaObject.id;
            // Order, delays and the waiting flag are unsigned 16-bit values, so each ranges from 0
            // to 65535 and a negative value cannot be held.
            this._order = castedSchemaObject.order;
            this._startDelay = castedSchemaObject.startDelay;
            this._waitingForGuest = castedSchemaObject.waitingForGuest;
            this._stopDelay = castedSchemaObject.stopDelay;
            // The actions are copied as read, so a record with no action attribute leaves null
            // here instead of the powerOn or powerOff default.
            this._startAction = castedSchemaObject.startAction;
            this._stopAction = castedSchemaObject.stopAction;
            // The attribute array is kept by reference, not copied.
            this._anyAttr = ((XmlAttribute[])(castedSchemaObject.AnyAttr));
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the StartupSection_TypeItem class.
        /// </summary>
        public StartupSection_TypeItem() {
        }
        
        /// <summary>
        /// Gets or sets The Id property.
        /// </summary>
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets The Order property.
        /// </summary>
        public ushort Order {
            get {
                return this._order;
            }
            set {
                this._order = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The StartDelay property.
        /// </summary>
        public ushort StartDelay {
            get {
                return this._startDelay;
            }
            set {
                this._startDelay = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The WaitingForGuest property.
        /// </summary>
        public bool WaitingForGuest {
            get {
                return this._waitingForGuest;
            }
            set {
                this._waitingForGuest = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The StopDelay property.
        /// </summary>
        public ushort StopDelay {
            get {
                return this._stopDelay;
            }
            set {
                this._stopDelay = value;
            }
        }

        /// <summary>
        /// Gets or sets The StartAction property.
        /// </summary>
        public string StartAction {
            get {
                return this._startAction;
            }
            set {
                this._startAction = value;
            }
        }

        /// <summary>
        /// Gets or sets The StopAction property.
        /// </summary>
        public string StopAction {
            get {
                return this._stopAction;
            }
            set {
                this._stopAction = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The AnyAttr property.
        /// </summary>
        public XmlAttribute[] AnyAttr {
            get {
                return this._anyAttr;
            }
            set {
                this._anyAttr = value;
            }
        }
        /// <summary>
        /// Every field is written unconditionally: the numeric and flag fields have no specified
        /// flags, so zero and false are sent as real values.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem item = new EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem();
            item.id = this.Id;
            item.order = this.Order;
            item.stopAction = this.StopAction;
            item.stopDelay = this.StopDelay;
            item.startDelay = this.StartDelay;
            item.waitingForGuest = this.WaitingForGuest;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            item.startAction = this.StartAction;
            return item;
        }
    }
}
