/*
 * Carries a set of version entries plus arbitrary extra XML attributes and elements, converting
 * between the schema form and this view. It derives straight from SchemaConvertable, so it keeps
 * its own AnyAttr field and has no extensions or links. PopulateFromSchemaObject converts each
 * version entry into a view, and GetSchemaObject converts them back in the same order.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SupportedVersions
   /// </summary>
   public class SupportedVersions : SchemaConvertable {

      internal SupportedVersions(EvteTo.VimAutomation.Cloud.Schema.SupportedVersionsType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SupportedVersionsType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SupportedVersionsType)schemaObjectData;

         // The attributes, and the Any elements below, are taken over as the same array instances
         // rather than copies, so edits on either side affect both.
         this._anyAttr = (System.Xml.XmlAttribute[])schemaObject.AnyAttr;
         // With a null version array the previous field value is kept; otherwise a new array of
         // the same length replaces it.
         if ( schemaObject.VersionInfo != null ) {
            this._versionInfo = new VersionInfo[schemaObject.VersionInfo.Length];
            for (int VersionInfoIndex = 0; VersionInfoIndex < schemaObject.VersionInfo.Length; VersionInfoIndex++) {
               this._versionInfo[VersionInfoIndex] = SchemaConvertable.ConvertFromSchemaObject<VersionInfo>(schemaObject.VersionInfo[VersionInfoIndex], client);
            }
         }
         this._any = schemaObject.Any;


         this.AfterUpdateFromServer();
      }

      public SupportedVersions()
          : base() {
      }

      /// <summary>
      /// Gets or sets the AnyAttr member.
      /// </summary>
      public System.Xml.XmlAttribute[] AnyAttr {
         get { return this._anyAttr; }
         set { this._anyAttr = value; }
      }
      private System.Xml.XmlAttribute[] _anyAttr;

      /// <summary>
      /// Gets or sets the VersionInfo member.
      /// </summary>
      public VersionInfo[] VersionInfo {
         get { return this._versionInfo; }
         set { this._versionInfo = value; }
      }
      private VersionInfo[] _versionInfo;

      /// <summary>
      /// Gets or sets the Any member.
      /// </summary>
      public System.Xml.XmlElement[] Any {
         get { return this._any; }
         set { this._any = value; }
      }
      private System.Xml.XmlElement[] _any;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SupportedVersionsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SupportedVersionsType();
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.VersionInfo != null) {
            schemaObject.VersionInfo = new EvteTo.VimAutomation.Cloud.Schema.VersionInfoType[this.VersionInfo.Length];
            for (int VersionInfoIndex = 0; VersionInfoIndex < this.VersionInfo.Length; VersionInfoIndex++) {
               schemaObject.VersionInfo[VersionInfoIndex] = (EvteTo.VimAutomation.Cloud.Schema.VersionInfoType)this.VersionInfo[VersionInfoIndex].GetSchemaObject();
            }
         }
         // The extra elements go out unchanged, so unknown XML content read from the server is
         // passed back on the next conversion.
         schemaObject.Any = this.Any;


         return schemaObject;
      }

   }

}
