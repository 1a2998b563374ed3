/*
 * Holds the list of hardware version strings read from a server schema object, and rebuilds that
 * schema object on demand. PopulateFromSchemaObject fills the single array field after the base
 * members are set. GetSchemaObject copies the inherited attributes and extensions, plus that
 * array, into a new schema object.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SupportedHardwareVersions
   /// </summary>
   public class SupportedHardwareVersions : VCloudExtensible {

      internal SupportedHardwareVersions(EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType)schemaObjectData;

         // The array reference is assigned, not copied, so this view and the schema object share
         // one array instance; a change to an element through either one is seen by both.
         this._supportedHardwareVersion = schemaObject.SupportedHardwareVersion;


         this.AfterUpdateFromServer();
      }

      public SupportedHardwareVersions()
          : base() {
      }

      /// <summary>
      /// Gets or sets the SupportedHardwareVersion member.
      /// </summary>
      public string[] SupportedHardwareVersion {
         get { return this._supportedHardwareVersion; }
         set { this._supportedHardwareVersion = value; }
      }
      private string[] _supportedHardwareVersion;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType();
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int VCloudExtensionIndex = 0; VCloudExtensionIndex < this.VCloudExtension.Length; VCloudExtensionIndex++) {
               schemaObject.VCloudExtension[VCloudExtensionIndex] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[VCloudExtensionIndex].GetSchemaObject();
            }
         }
         // The same array instance goes into the output, so a null list stays null, and element
         // edits made after this call still reach the returned schema object.
         schemaObject.SupportedHardwareVersion = this.SupportedHardwareVersion;


         return schemaObject;
      }

   }

}
