using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <summary>
   ///<para>Attributes
   ///</para>
   ///<hr/></remarks>
   /// <para>Represents resource usage stats for compute resources. 
   ///   For an elastic root IaaS Provider VDC, this represents resources available 
   ///   when all fence resource pools owned by this VDC compete amongst themselves.
   ///</para>
   ///<para>Remark: 
   ///   For a Right-Sized or Certified3Year Root IaaS Provider VDC, this represents the guaranteed resources 
   ///   that will be made available when the VDC reaches its maximum size. 
   ///   For a Certified5Year service level Root IaaS Provider VDC, 
   ///   this represents the average resources that fence resource pools
   ///   owned by this VDC are entitled to when all fence resource pools from this 
   ///   VDC compete amongst themselves.
   ///</para>
   ///<para>Returned by: ProviderVdcResourcePoolSet.ComputeCapacity, ProviderVdcView.ComputeCapacity
   ///</para></remarks>
   /// <para>Schema type name: RootComputeCapacityType</para>
   public class RootComputeCapacity : VCloudExtensible
   {
      
      private ProviderVdcCapacity _cpu;
      
      private ProviderVdcCapacity _memory;
      
      private System.Nullable<bool> _isElastic;
      
      private System.Nullable<bool> _isHA;
      
      /// <summary>
      /// Server-side constructor. It fills every field from the schema record at once, so the view
      /// is complete as soon as it exists.
      /// </summary>
      internal RootComputeCapacity(Schema.RootComputeCapacityType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// Copies a RootComputeCapacityType record into this view. The base class fills the shared
      /// extension data first, then AfterUpdateFromServer runs once every field below is set.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.RootComputeCapacityType src = ((Schema.RootComputeCapacityType)(schemaObjectData));
         // ConvertFromSchemaObject builds a fresh view for the nested capacity record, so each
         // refresh replaces the CPU and memory objects rather than editing them in place.
         _cpu = SchemaConvertable.ConvertFromSchemaObject<ProviderVdcCapacity>(src.Cpu, client);
         _memory = SchemaConvertable.ConvertFromSchemaObject<ProviderVdcCapacity>(src.Memory, client);
         // An attribute the server left out keeps whatever the nullable already held. On a fresh
         // object that is null, which reads as "not sent" rather than false.
         if (src.IsElasticSpecified)
         {
            this._isElastic = src.IsElastic;
         }
         if (src.IsHASpecified)
         {
            this._isHA = src.IsHA;
         }
         AfterUpdateFromServer();
      }
      
      /// <summary>
      /// For building a capacity object by hand. Every field starts null until set.
      /// </summary>
      public RootComputeCapacity() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: ProviderVdcCapacityType</para>
      /// <para>Schema element name: Cpu</para>
      public ProviderVdcCapacity Cpu
      {
         get
         {
            return _cpu;
         }
         set
         {
            _cpu = value;
         }
      }
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: ProviderVdcCapacityType</para>
      /// <para>Schema element name: Memory</para>
      public ProviderVdcCapacity Memory
      {
         get
         {
            return _memory;
         }
         set
         {
            _memory = value;
         }
      }
      
      /// <para>Schema type: boolean</para>
      /// <para>Schema attribute name: isElastic</para>
      public System.Nullable<bool> IsElastic
      {
         get
         {
            return _isElastic;
         }
         set
         {
            _isElastic = value;
         }
      }
      
      /// <para>Schema type: boolean</para>
      /// <para>Schema attribute name: isHA</para>
      public System.Nullable<bool> IsHA
      {
         get
         {
            return _isHA;
         }
         set
         {
            _isHA = value;
         }
      }
      
      /// <summary>
      /// Builds the schema record for a request. Null members are left unset so they are not
      /// written.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.RootComputeCapacityType dest = new Schema.RootComputeCapacityType();
         dest.AnyAttr = AnyAttr;
         if ((this.VCloudExtension != null))
         {
            // Each extension is converted on its own into a new array of the same length, so
            // changing the request does not touch this view.
            dest.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
            {
               dest.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if ((this.Cpu != null))
         {
            dest.Cpu = ((Schema.ProviderVdcCapacityType)(this.Cpu.GetSchemaObject()));
         }
         if ((this.Memory != null))
         {
            dest.Memory = ((Schema.ProviderVdcCapacityType)(this.Memory.GetSchemaObject()));
         }
         // The Specified flag decides whether the serializer writes the attribute. A null
         // IsElastic leaves it out, while false is written as false.
         if (this.IsElastic.HasValue)
         {
            dest.IsElastic = this.IsElastic.Value;
            dest.IsElasticSpecified = true;
         }
         else
         {
            dest.IsElasticSpecified = false;
         }
         if (this.IsHA.HasValue)
         {
            dest.IsHA = this.IsHA.Value;
            dest.IsHASpecified = true;
         }
         else
         {
            dest.IsHASpecified = false;
         }
         return dest;
      }
   }
}
