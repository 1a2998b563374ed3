/*
 * Represents an OrgVdc by its text alone. It implements OrgVdc and CIExtensionData, and every
 * property declared here throws NotImplementedException, including the nullable ones. Reading any
 * of them therefore fails rather than returning null, and the inherited String, ExtendedInfo and
 * conversion members are the only ones that give results.
 */
using System;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperOrgVdc : StringWrapperImpl, OrgVdc, CIExtensionData
   {
      /// <summary>
      /// The text passes to StringWrapperImpl as given, with no parsing or check.
      /// </summary>
      public StringWrapperOrgVdc(string str)
         : base(str)
      {
      }

      public OrgVdcAllocationModel AllocationModel
      {
         get { throw new NotImplementedException(); }
      }

      public bool? Enabled
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// ProviderVdc and Org throw rather than returning related wrappers.
      /// </summary>
      public ProviderVdc ProviderVdc
      {
         get { throw new NotImplementedException(); }
      }

      public Org Org
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// CPU figures are typed double? in GHz, while the memory and storage figures below are
      /// decimal? in GB. Each getter throws, so none of them yields even null.
      /// </summary>
      public double? CpuUsedGhz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuLimitGhz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuAllocationGhz
      {
         get { throw new NotImplementedException(); }
      }

      public double? CpuOverheadGhz
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryUsedGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryLimitGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryAllocationGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? MemoryOverheadGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageUsedGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageLimitGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageAllocationGB
      {
         get { throw new NotImplementedException(); }
      }

      public decimal? StorageOverheadGB
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// The counts, limits and percentages are int?, and they all throw on read.
      /// </summary>
      public int? VAppCount
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Status is a nullable OrgVdcStatus, and reading it throws, so it never reports null.
      /// </summary>
      public OrgVdcStatus? Status
      {
         get { throw new NotImplementedException(); }
      }

      public NetworkPool NetworkPool
      {
         get { throw new NotImplementedException(); }
      }

      public int? NetworkMaxCount
      {
         get { throw new NotImplementedException(); }
      }

      public int? VMMaxCount
      {
         get { throw new NotImplementedException(); }
      }

      public int? NicMaxCount
      {
         get { throw new NotImplementedException(); }
      }

      public int? MemoryGuaranteedPercent
      {
         get { throw new NotImplementedException(); }
      }

      public int? CpuGuaranteedPercent
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// VMCpuCoreMHz is the only long? here, and it throws like the others.
      /// </summary>
      public long? VMCpuCoreMHz
      {
         get { throw new NotImplementedException(); }
      }

      public bool? ThinProvisioned
      {
         get { throw new NotImplementedException(); }
      }

      public bool? UseFastProvisioning
      {
         get { throw new NotImplementedException(); }
      }

      public string Description
      {
         get { throw new NotImplementedException(); }
      }

      public string Href
      {
         get { throw new NotImplementedException(); }
      }

      public string Uid
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Name is public here, unlike the wrappers that implement it explicitly per interface, so it
      /// can be called directly on this class, though it still throws.
      /// </summary>
      public string Name
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// ExtensionData, required by CIExtensionData, throws as well.
      /// </summary>
      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }
   }
}
