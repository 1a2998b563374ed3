/*
 * Holds the request body for creating a disk: a Disk describing the new disk and an optional
 * Locality reference. Both convert to and from the schema type, and the nested Disk is serialised
 * through Disk.GetSchemaObject, so all of its nullable-to-Specified rules apply here as well.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;



using SchemaDiskCreateParams = EvteTo.VimAutomation.Cloud.Schema.DiskCreateParamsType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class DiskCreateParams : VCloudExtensible {
      internal DiskCreateParams(SchemaDiskCreateParams schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The nested disk is wrapped as a full Disk view, not a Reference, because the request
      /// carries the complete disk description.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaDiskCreateParams srcObj = (SchemaDiskCreateParams)schemaObjectData;
         _disk = ConvertFromSchemaObject<Disk>(srcObj.Disk, client);
         _locality = ConvertFromSchemaObject<Reference>(srcObj.Locality, client);
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Typical use: create this, assign a Disk built with its parameterless constructor, and
      /// optionally set Locality.
      /// </summary>
      public DiskCreateParams() {
      }

      private Disk _disk;

      /// <summary>
      /// Object describing the disk to be created.
      /// </summary>
      public Disk Disk {
         get {
            return this._disk;
         }
         set {
            this._disk = value;
         }
      }

      private Reference _locality;

      /// <summary>
      /// An optional hint to the placement algorithm. This field refers to one or
      /// more objects that are known to be closely related to the disk being
      /// created.
      /// </summary>
      public Reference Locality {
         get {
            return this._locality;
         }
         set {
            this._locality = value;
         }
      }

      /// <summary>
      /// Assembles a new schema object. Disk and Locality are converted only when set, so an unset
      /// Locality leaves the schema field null.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaDiskCreateParams obj = new SchemaDiskCreateParams();
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            int len__iter = this.VCloudExtension.Length;
            for (int i__iter = 0; i__iter < len__iter; i__iter++) {
               obj.VCloudExtension[i__iter] = (Schema.VCloudExtensionType)this.VCloudExtension[i__iter].GetSchemaObject();
            }
         }
         if (this.Disk != null) {
            // Delegates to Disk.GetSchemaObject, so the disk's Size, optional Iops, bus fields and
            // other properties are serialised by that method's rules.
            obj.Disk = (Schema.DiskType)this.Disk.GetSchemaObject();
         }
         if (this.Locality != null) {
            obj.Locality = (Schema.ReferenceType)this.Locality.GetSchemaObject();
         }
         return obj;
      }

      
   }
}
