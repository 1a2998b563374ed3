/*
 * Holds the request body for attaching a disk to, or detaching it from, a VM: a reference to the
 * disk plus optional bus and unit numbers. Conversion runs both ways with the schema type, and
 * each nullable int maps to a value paired with a Specified flag.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;



using SchemaDiskAttachOrDetachParams = EvteTo.VimAutomation.Cloud.Schema.DiskAttachOrDetachParamsType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class DiskAttachOrDetachParams : VCloudExtensible {
      internal DiskAttachOrDetachParams(SchemaDiskAttachOrDetachParams schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The bus and unit numbers are copied only when their Specified flags are set; otherwise the
      /// fields keep their prior value, which is null on a new instance.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaDiskAttachOrDetachParams srcObj = (SchemaDiskAttachOrDetachParams)schemaObjectData;
         _disk = ConvertFromSchemaObject<Reference>(srcObj.Disk, client);
         if (srcObj.BusNumberSpecified) {
            _busNumber = srcObj.BusNumber;
         }
         if (srcObj.UnitNumberSpecified) {
            _unitNumber = srcObj.UnitNumber;
         }
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Parameterless constructor for building the request client-side before it is sent.
      /// </summary>
      public DiskAttachOrDetachParams() {
      }

      private Reference _disk;

      /// <summary>
      /// Object referring to the Disk object that is the target of
      /// the attach or detach request.
      /// </summary>
      public Reference Disk {
         get {
            return this._disk;
         }
         set {
            this._disk = value;
         }
      }

      /// <summary>
      /// Null leaves the placement choice unspecified in the request, because GetSchemaObject then
      /// sets BusNumberSpecified to false.
      /// </summary>
      private int? _busNumber;

      /// <summary>
      /// Bus number on which to place the disk controller.
      /// </summary>
      public int? BusNumber {
         get {
            return this._busNumber;
         }
         set {
            this._busNumber = value;
         }
      }

      private int? _unitNumber;

      /// <summary>
      /// Unit number (slot) on the bus controller on which to place the disk.
      /// </summary>
      public int? UnitNumber {
         get {
            return this._unitNumber;
         }
         set {
            this._unitNumber = value;
         }
      }

      /// <summary>
      /// Example: with BusNumber = 1 and UnitNumber null, the result has BusNumber = 1 with
      /// BusNumberSpecified true and UnitNumberSpecified false, so only the bus is requested. A
      /// null Disk leaves the schema Disk null.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaDiskAttachOrDetachParams obj = new SchemaDiskAttachOrDetachParams();
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            // Length is read once; the target array was allocated with the same length just above,
            // so the indexes line up.
            int len__iter = this.VCloudExtension.Length;
            for (int i__iter = 0; i__iter < len__iter; i__iter++) {
               obj.VCloudExtension[i__iter] = (Schema.VCloudExtensionType)this.VCloudExtension[i__iter].GetSchemaObject();
            }
         }
         if (this.Disk != null) {
            obj.Disk = (Schema.ReferenceType)this.Disk.GetSchemaObject();
         }
         if (this.BusNumber != null) {
            obj.BusNumber = this.BusNumber.Value;
            obj.BusNumberSpecified = true;
         }
         else {
            obj.BusNumberSpecified = false;
         }
         if (this.UnitNumber != null) {
            obj.UnitNumber = this.UnitNumber.Value;
            obj.UnitNumberSpecified = true;
         }
         else {
            obj.UnitNumberSpecified = false;
         }
         return obj;
      }

      
   }
}
