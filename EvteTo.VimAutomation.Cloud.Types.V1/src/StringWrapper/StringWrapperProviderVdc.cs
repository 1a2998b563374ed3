/*
 * Represents a ProviderVdc by its text alone. It also implements CIExtensionData,
 * DatastoreRelatedObject and ResourcePoolRelatedObject. Every property and method declared here
 * throws NotImplementedException, so only the inherited String, ExtendedInfo and
 * version-conversion members give results.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperProviderVdc : StringWrapperImpl, ProviderVdc, CIExtensionData, DatastoreRelatedObject, ResourcePoolRelatedObject
   {
      /// <summary>
      /// The text is stored unparsed by StringWrapperImpl.
      /// </summary>
      public StringWrapperProviderVdc(string str)
         : base(str)
      {
      }

      public string Uid
      {
         get { throw new NotImplementedException(); }
      }

      public string Href
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Name is implemented explicitly for VIObject and NamedObject, so it needs a cast to either
      /// interface, and both versions throw.
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Name
      {
         get { throw new NotImplementedException(); }
      }

      string EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

      public string Description
      {
         get { throw new NotImplementedException(); }
      }

      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Storage and memory figures are decimal? in GB and CPU figures are double? in GHz, and all
      /// of them throw on read.
      /// </summary>
      public decimal? StorageUsedGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageOverheadGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageTotalGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageAllocatedGB
      {
         get { throw new NotImplementedException(); }
      }

      public ProviderVdcStatus? Status
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryUsedGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryOverheadGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryTotalGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryAllocatedGB
      {
         get { throw new NotImplementedException(); }
      }

      public bool? Enabled
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// This property is typed VMVersion from the VM namespace, and reading it throws like the
      /// rest.
      /// </summary>
      public VMVersion HighestSupportedHardwareVersion
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuUsedGHz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuOverheadGHz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuTotalGHz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuAllocatedGHz
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// ToDatastore and ToResourcePool come from the two related-object interfaces and throw when
      /// called, so no datastore or resource pool can be reached from this wrapper.
      /// </summary>
      public IEnumerable<Datastore> ToDatastore()
      {
         throw new NotImplementedException();
      }

      public IEnumerable<ResourcePool> ToResourcePool()
      {
         throw new NotImplementedException();
      }
   }
}
