/*
 * Represents a server resource that lists operating system families; it can be loaded from its
 * href and converted to and from the schema form. A view built with the href constructor is filled
 * by UpdateViewData. That method fetches the schema object through the client's REST client and
 * hands it to PopulateFromSchemaObject, which converts each family entry into its own view.
 * GetSchemaObject reverses this, copying type, href, attributes, extensions, links and the family
 * entries into a new schema object.
 */
using System;
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SupportedOperatingSystemsInfo
   /// </summary>
   public class SupportedOperatingSystemsInfo : Resource {

      internal SupportedOperatingSystemsInfo(EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType)schemaObjectData;

         // When the server sends no family array, the field is not touched and keeps whatever
         // value it held before this call.
         if ( schemaObject.OperatingSystemFamilyInfo != null ) {
            // A new array sized to the input is allocated on each populate. For three incoming
            // families the view holds a fresh three-element array, each entry converted in order.
            this._operatingSystemFamilyInfo = new OperatingSystemFamilyInfo[schemaObject.OperatingSystemFamilyInfo.Length];
            for (int OperatingSystemFamilyInfoIndex = 0; OperatingSystemFamilyInfoIndex < schemaObject.OperatingSystemFamilyInfo.Length; OperatingSystemFamilyInfoIndex++) {
               this._operatingSystemFamilyInfo[OperatingSystemFamilyInfoIndex] = SchemaConvertable.ConvertFromSchemaObject<OperatingSystemFamilyInfo>(schemaObject.OperatingSystemFamilyInfo[OperatingSystemFamilyInfoIndex], client);
            }
         }


         this.AfterUpdateFromServer();
      }

      public SupportedOperatingSystemsInfo(string href, CloudClient client) : base(href, client) {
      }

      public SupportedOperatingSystemsInfo()
          : base() {
      }

      /// <summary>
      /// Gets or sets the OperatingSystemFamilyInfo member.
      /// </summary>
      public OperatingSystemFamilyInfo[] OperatingSystemFamilyInfo {
         get { return this._operatingSystemFamilyInfo; }
         set { this._operatingSystemFamilyInfo = value; }
      }
      private OperatingSystemFamilyInfo[] _operatingSystemFamilyInfo;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int VCloudExtensionIndex = 0; VCloudExtensionIndex < this.VCloudExtension.Length; VCloudExtensionIndex++) {
               schemaObject.VCloudExtension[VCloudExtensionIndex] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[VCloudExtensionIndex].GetSchemaObject();
            }
         }
         if (this.Link != null) {
            schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            for (int LinkIndex = 0; LinkIndex < this.Link.Length; LinkIndex++) {
               schemaObject.Link[LinkIndex] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[LinkIndex].GetSchemaObject();
            }
         }
         // Each family view converts itself, and the result is cast back to the schema family
         // type; a null array is left out of the output.
         if (this.OperatingSystemFamilyInfo != null) {
            schemaObject.OperatingSystemFamilyInfo = new EvteTo.VimAutomation.Cloud.Schema.OperatingSystemFamilyInfoType[this.OperatingSystemFamilyInfo.Length];
            for (int OperatingSystemFamilyInfoIndex = 0; OperatingSystemFamilyInfoIndex < this.OperatingSystemFamilyInfo.Length; OperatingSystemFamilyInfoIndex++) {
               schemaObject.OperatingSystemFamilyInfo[OperatingSystemFamilyInfoIndex] = (EvteTo.VimAutomation.Cloud.Schema.OperatingSystemFamilyInfoType)this.OperatingSystemFamilyInfo[OperatingSystemFamilyInfoIndex].GetSchemaObject();
            }
         }


         return schemaObject;
      }
      /// <summary>
      /// The fetch uses GetHref. Any failure during the request is passed through
      /// ExceptionUtil.ConvertException and rethrown, so the fields are repopulated only after a
      /// successful read.
      /// </summary>
      public override void UpdateViewData() {
         EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType schemaObject;
         try {
            schemaObject = this.Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.SupportedOperatingSystemsInfoType>(this.GetHref());
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         this.PopulateFromSchemaObject(schemaObject, this.Client);
      }

   }

}
