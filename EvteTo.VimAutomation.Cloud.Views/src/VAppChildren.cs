/*
 * Holds the vApps and VMs nested inside a vApp. Reading converts each schema VApp and Vm into its
 * view, with the client passed along. GetSchemaObject does the reverse item by item. Because
 * VApp.GetSchemaObject converts its Children through this class, and this class calls
 * VApp.GetSchemaObject for each child vApp, serialization walks the whole nested tree.
 */
using System;
using System.Xml.Serialization;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class VAppChildren : VCloudExtensible
   {
      internal VAppChildren(VAppChildrenType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (VAppChildrenType) schemaObjectData;
         // A null array leaves its field as it was. VApp and Vm are converted independently, so
         // either list can be present without the other.
         if (schemaObject.VApp != null)
         {
            _vApp = new VApp[schemaObject.VApp.Length];
            for (int i = 0 ; i < schemaObject.VApp.Length ; ++i)
            {
               _vApp[i] = SchemaConvertable.ConvertFromSchemaObject<VApp>(
                  schemaObject.VApp[i], client);
            }
         }
         if (schemaObject.Vm != null)
         {
            _vm = new Vm[schemaObject.Vm.Length];
            for (int i = 0 ; i < schemaObject.Vm.Length ; ++i)
            {
               _vm[i] = SchemaConvertable.ConvertFromSchemaObject<Vm>(
                  schemaObject.Vm[i], client);
            }
         }
         
         AfterUpdateFromServer();
      }

      public VAppChildren()
      {
      }

      private VApp[] _vApp;
      private Vm[] _vm;

      /// <summary>
      /// Each child is written as its own VApp or Vm element, with no wrapper element around either
      /// array.
      /// </summary>
      [XmlElement("VApp")]
      public VApp[] VApp
      {
         get {  return _vApp;}
         set { this._vApp = value; }
      }

      [XmlElement("Vm")]
      public Vm[] Vm
      {
         get {  return _vm;}
         set { this._vm = value; }
      }

      /// <summary>
      /// Copies AnyAttr and converts the extensions, then converts each child through its own
      /// GetSchemaObject, cast to VAppType or VmType; a null array stays unset.
      /// </summary>
      internal override Object GetSchemaObject()
      {
         var vAppChildrenType = new VAppChildrenType();
         vAppChildrenType.AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
         if(this.VCloudExtension != null)
         {
            vAppChildrenType.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; ++i)
            {
               vAppChildrenType.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if(this.VApp != null)
         {
            vAppChildrenType.VApp = new VAppType[this.VApp.Length];
            for (int i = 0; i < this.VApp.Length; ++i)
            {
               vAppChildrenType.VApp[i] = (VAppType)this.VApp[i].GetSchemaObject();
            }
         }
         if(this.Vm != null)
         {
            vAppChildrenType.Vm = new VmType[this.Vm.Length];
            for (int i = 0; i < this.Vm.Length; ++i)
            {
               vAppChildrenType.Vm[i] = (VmType)this.Vm[i].GetSchemaObject();
            }
         }
         
         return vAppChildrenType;
      }
   }
}
