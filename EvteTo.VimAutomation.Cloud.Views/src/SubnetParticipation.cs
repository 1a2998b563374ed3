/*
 * Wraps a server schema object for a subnet participation (gateway, netmask, IP address and IP
 * ranges) as an editable view, and converts it back. The internal constructor passes the schema
 * object to the base and then to PopulateFromSchemaObject. That method copies the strings and
 * turns the nested ranges into their own view. GetSchemaObject goes the other way, building a
 * fresh schema object from the current property values. An object made with the public
 * parameterless constructor starts empty and is filled only through the setters.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SubnetParticipation
   /// </summary>
   public class SubnetParticipation : VCloudExtensible {

      internal SubnetParticipation(EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base class is populated first, so inherited members are set before the fields at this
      /// level. The cast throws InvalidCastException if the object is not a
      /// SubnetParticipationType. AfterUpdateFromServer runs only after every field here has been
      /// assigned.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType)schemaObjectData;

         this._gateway = schemaObject.Gateway;
         this._netmask = schemaObject.Netmask;
         this._ipAddress = schemaObject.IpAddress;
         this._ipRanges = SchemaConvertable.ConvertFromSchemaObject<IpRanges>(schemaObject.IpRanges, client);


         this.AfterUpdateFromServer();
      }

      public SubnetParticipation()
          : base() {
      }

      /// <summary>
      /// Gets or sets the Gateway member.
      /// </summary>
      public string Gateway {
         get { return this._gateway; }
         set { this._gateway = value; }
      }
      private string _gateway;

      /// <summary>
      /// Gets or sets the Netmask member.
      /// </summary>
      public string Netmask {
         get { return this._netmask; }
         set { this._netmask = value; }
      }
      private string _netmask;

      /// <summary>
      /// Gets or sets the IpAddress member.
      /// </summary>
      public string IpAddress {
         get { return this._ipAddress; }
         set { this._ipAddress = value; }
      }
      private string _ipAddress;

      /// <summary>
      /// Gets or sets the IpRanges member.
      /// </summary>
      public IpRanges IpRanges {
         get { return this._ipRanges; }
         set { this._ipRanges = value; }
      }
      private IpRanges _ipRanges;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType();
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         // A null extension array stays null in the output instead of becoming an empty array.
         // With two extensions, the output gets a two-element array converted in the same order.
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int VCloudExtensionIndex = 0; VCloudExtensionIndex < this.VCloudExtension.Length; VCloudExtensionIndex++) {
               schemaObject.VCloudExtension[VCloudExtensionIndex] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[VCloudExtensionIndex].GetSchemaObject();
            }
         }
         schemaObject.Gateway = this.Gateway;
         schemaObject.Netmask = this.Netmask;
         schemaObject.IpAddress = this.IpAddress;
         // When IpRanges is null, the schema field keeps the default it has in the newly created
         // schema object.
         if ( this.IpRanges != null ) {
            schemaObject.IpRanges = (EvteTo.VimAutomation.Cloud.Schema.IpRangesType)this.IpRanges.GetSchemaObject();
         }


         return schemaObject;
      }

   }

}
