using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Snapshot of the section. The information in this section is retrieved from the state
   /// of the running VMs.
   /// <p>This information is included in the export which allows the status to be viewed
   /// offline.
   /// </p>
   /// <p>
   /// Since vCloud API 5.1
   /// </p>
   /// </summary>
   public class Snapshot : VCloudExtensible
   { 
        /// <summary>
        /// Builds the view from a server record and copies its fields at once.
        /// </summary>
        internal Snapshot(EvteTo.VimAutomation.Cloud.Schema.SnapshotType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SnapshotType snapshot = (EvteTo.VimAutomation.Cloud.Schema.SnapshotType)schemaObjectData;

            // Copies all three fields unconditionally; none has a present flag here.
            _poweredOn = snapshot.poweredOn;

            _created = snapshot.created;

            _size = snapshot.size;

            AfterUpdateFromServer();
        }

        private bool _poweredOn;

        /// <summary>
        /// Not nullable, so a view built with no record reads DateTime.MinValue.
        /// </summary>
        private System.DateTime _created;

        /// <summary>
        /// A view built with no record reads zero here.
        /// </summary>
        private long _size;

        /// <summary>
        /// Snapshot of the section. The information in this section is retrieved from the state
        /// of the running VMs.
        /// <p>This information is included in the export which allows the status to be viewed
        /// offline.
        /// </p>
        /// <p>
        /// Since vCloud API 5.1
        /// </p>
        /// </summary>
        public Snapshot()
        { 
        }


        public bool PoweredOn
        {
            get { return _poweredOn; }
            set { _poweredOn = value; }
        }

        public System.DateTime Created
        {
            get { return _created; }
            set { _created = value; }
        }

        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Every value field is always written, so defaults such as zero size go out as they are.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SnapshotType schemaObject = new SnapshotType();

            schemaObject.poweredOn = this.PoweredOn;

            schemaObject.created = this.Created;

            schemaObject.AnyAttr = this.AnyAttr;

            schemaObject.size = this.Size;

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

            return schemaObject;
        }
   }
}
