/*
 * Carries the parameters for registering a vApp from an OVF: the OVF descriptor reference as a
 * string plus four mapping tables, with name, description and extensions inherited from Params.
 * Schema data flows in through PopulateFromSchemaObject, which fills the base, copies Ovf and
 * converts each mapping entry to its view type. GetSchemaObject rebuilds a RegisterVAppParamsType
 * from the properties. The two directions mirror each other field for field, so a round trip keeps
 * every array's length and order.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;
using System.ComponentModel;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RegisterVAppParams : Params
   {
      #region Fields

      /// <summary>
      /// Null until set or read. Unlike the arrays, it is overwritten on every populate, even when
      /// the schema value is null.
      /// </summary>
      private string                                  _ovf              ;
      private VsToVmxMapTypeEntry[]                   _vsToVmxMap       ;
      private OvfToVdcNetworkMapTypeEntry[]           _ovfToVdcNetworkMap;
      private ExternalNatIpMapTypeEntry[]             _externalNatIpMap ;
      private NicIpMapTypeEntry[]                     _nicIpMap         ;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RegisterVAppParams(
         RegisterVAppParamsType  schemaObject,
         CloudClient     client
         )
         : base(
            schemaObject,
            client
         )
      {
         PopulateFromSchemaObject(
            schemaObject,
            client
            );
      }

      /// <summary>
      /// populates this view from raw xml
      /// </summary>
      /// <param name="SchemaObjectData">raw xml object</param>
      internal override void PopulateFromSchemaObject(
         object          schemaObjectData,
         CloudClient     client
         )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (RegisterVAppParamsType)schemaObjectData;

         // Assigned without a null check, so an absent Ovf in the schema clears any earlier value.
         _ovf                    = schemaObject.Ovf;
         
         // Each mapping array is replaced only when the schema has one; otherwise the previous
         // array is kept.
         if( schemaObject.VsToVmxMap != null )
         {
            _vsToVmxMap = new VsToVmxMapTypeEntry[schemaObject.VsToVmxMap.Length];
            for( int i = 0; i < schemaObject.VsToVmxMap.Length; i++ )
            {
               // Entries are converted one by one, so index i in the view matches index i in the
               // schema.
               _vsToVmxMap[i] = SchemaConvertable.ConvertFromSchemaObject<VsToVmxMapTypeEntry>(
                  schemaObject.VsToVmxMap[i],
                  client
                  );
            }
         }

         if( schemaObject.OvfToVdcNetworkMap != null )
         {
            _ovfToVdcNetworkMap = new OvfToVdcNetworkMapTypeEntry[schemaObject.OvfToVdcNetworkMap.Length];
            for( int i = 0; i < schemaObject.OvfToVdcNetworkMap.Length; i++ )
            {
               _ovfToVdcNetworkMap[i] = SchemaConvertable.ConvertFromSchemaObject<OvfToVdcNetworkMapTypeEntry>(
                  schemaObject.OvfToVdcNetworkMap[i],
                  client
                  );
            }
         }

         if( schemaObject.ExternalNatIpMap != null )
         {
            _externalNatIpMap = new ExternalNatIpMapTypeEntry[schemaObject.ExternalNatIpMap.Length];
            for( int i = 0; i < schemaObject.ExternalNatIpMap.Length; i++ )
            {
               _externalNatIpMap[i] = SchemaConvertable.ConvertFromSchemaObject<ExternalNatIpMapTypeEntry>(
                  schemaObject.ExternalNatIpMap[i],
                  client
                  );
            }
         }

         if( schemaObject.NicIpMap != null )
         {
            _nicIpMap = new NicIpMapTypeEntry[schemaObject.NicIpMap.Length];
            for( int i = 0; i < schemaObject.NicIpMap.Length; i++ )
            {
               _nicIpMap[i] = SchemaConvertable.ConvertFromSchemaObject<NicIpMapTypeEntry>(
                  schemaObject.NicIpMap[i],
                  client
                  );
            }
         }

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      /// <summary>
      /// For hand-built requests; every field starts null.
      /// </summary>
      public RegisterVAppParams()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// A reference to the OVF descriptor.
      /// </summary>
      public string Ovf
      {
         get
         {
            return _ovf;
         }
         set
         {
            _ovf = value;
         }
      }

      /// <summary>
      /// Represents a vSphere-to-VMX version mapping.
      /// </summary>
      public VsToVmxMapTypeEntry[] VsToVmxMap
      {
         get
         {
            return _vsToVmxMap;
         }
         set
         {
            _vsToVmxMap = value;
         }
      }

      /// <summary>
      /// Represents a mapping from OVF networks to Org vDC networks.
      /// </summary>
      public OvfToVdcNetworkMapTypeEntry[] OvfToVdcNetworkMap
      {
         get
         {
            return _ovfToVdcNetworkMap;
         }
         set
         {
            _ovfToVdcNetworkMap = value;
         }
      }

      /// <summary>
      /// Represents an external NAT IP mapping.
      /// </summary>
      public ExternalNatIpMapTypeEntry[] ExternalNatIpMap
      {
         get
         {
            return _externalNatIpMap;
         }
         set
         {
            _externalNatIpMap = value;
         }
      }

      /// <summary>
      /// Represents an IP mapping from a NIC of a VM from the OVF to the target vApp.
      /// </summary>
      public NicIpMapTypeEntry[] NicIpMap
      {
         get
         {
            return _nicIpMap;
         }
         set
         {
            _nicIpMap = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         // Name, AnyAttr, Description and Ovf are plain assignments. Only the arrays need element
         // conversion, and no Specified flags are involved because none of these members is a
         // nullable value.
         var registerVAppParams = new RegisterVAppParamsType();

         registerVAppParams.name = Name;
         registerVAppParams.AnyAttr = AnyAttr;
         if( VCloudExtension != null )
         {
            registerVAppParams.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for( int i = 0; i < VCloudExtension.Length; i++ )
            {
               registerVAppParams.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }

         registerVAppParams.Description = Description;

         registerVAppParams.Ovf = Ovf;

         if( VsToVmxMap != null )
         {
            // The schema type is named in full because the Views namespace holds a view class with
            // the same simple name (the elements here expose GetSchemaObject). Inside this
            // namespace, an unqualified name would resolve to the view class rather than the
            // schema one.
            registerVAppParams.VsToVmxMap = new EvteTo.VimAutomation.Cloud.Schema.VsToVmxMapTypeEntry[VsToVmxMap.Length];
            for( int i = 0; i < VsToVmxMap.Length; i++ )
            {
               // The cast assumes each entry's GetSchemaObject returns the schema entry type. A
               // null entry throws.
               registerVAppParams.VsToVmxMap[i] = (EvteTo.VimAutomation.Cloud.Schema.VsToVmxMapTypeEntry)VsToVmxMap[i].GetSchemaObject();
            }
         }

         if( OvfToVdcNetworkMap != null )
         {
            registerVAppParams.OvfToVdcNetworkMap = new EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry[OvfToVdcNetworkMap.Length];
            for( int i = 0; i < OvfToVdcNetworkMap.Length; i++ )
            {
               registerVAppParams.OvfToVdcNetworkMap[i] = (EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry)OvfToVdcNetworkMap[i].GetSchemaObject();
            }
         }

         if( ExternalNatIpMap != null )
         {
            registerVAppParams.ExternalNatIpMap = new EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry[ExternalNatIpMap.Length];
            for( int i = 0; i < ExternalNatIpMap.Length; i++ )
            {
               registerVAppParams.ExternalNatIpMap[i] = (EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry)ExternalNatIpMap[i].GetSchemaObject();
            }
         }

         if( NicIpMap != null )
         {
            registerVAppParams.NicIpMap = new EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry[NicIpMap.Length];
            for( int i = 0; i < NicIpMap.Length; i++ )
            {
               registerVAppParams.NicIpMap[i] = (EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry)NicIpMap[i].GetSchemaObject();
            }
         }

         return registerVAppParams;
      }
   }

}
