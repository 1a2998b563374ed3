using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Classes

    public partial class TaskPrototype : SchemaConvertable
    {
        #region Constructors
        /// <summary>
        /// Holds only the operation fields and owner, with no href, so this type has no server read
        /// or update methods.
        /// </summary>
        private string        _operation;
        private string        _operationName;
        private Reference        _owner;

        /// <summary>
        /// Builds the view from an already fetched schema object, so no request is sent here.
        /// </summary>
        internal TaskPrototype(TaskPrototypeType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates view object with data from schema object.
        /// </summary>
        /// <param name="schemaObjectData">Data to be assigned to the view object.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject                        = (TaskPrototypeType)schemaObjectData;
            _operation                              = schemaObject.operation;
            _operationName                          = schemaObject.operationName;
            // The owner is rebuilt as a new Reference view; a missing owner gives null.
            _owner                                  = ConvertFromSchemaObject<Reference>(schemaObject.Owner, client);

            // Runs only after every field is assigned, so the hook always sees a fully populated
            // view.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.TaskPrototype"/> class.
        /// </summary>
        public TaskPrototype()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the operation being performed. This element contains unstructured text and is intended only for human consumption.
        /// </summary>
        public string Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// Gets or sets the name of the operation being performed.
        /// </summary>
        public string OperationName
        {
            get { return _operationName; }
            set { _operationName = value; }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        public Reference Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }



        #endregion

        #region Methods
        /// <summary>
        /// Returns view as schema object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on every call; changes to it do not flow back into this
            // view.
            var objectToReturn = new TaskPrototypeType();
            objectToReturn.operation                   = Operation;
            objectToReturn.operationName               = OperationName;
            // A null owner is left unset, so it is left out of the serialized prototype.
            if (Owner != null)
            {
                objectToReturn.Owner = (ReferenceType)Owner.GetSchemaObject();
            }
            return objectToReturn;
        }


        #endregion

        #endregion
    }
}
