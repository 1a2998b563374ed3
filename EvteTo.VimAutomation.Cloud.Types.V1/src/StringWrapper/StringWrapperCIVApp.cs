/*
 * Lets a plain string be passed where a CIVApp is required. The string goes to StringWrapperImpl,
 * and every CIVApp member declared here throws NotImplementedException when read.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIVApp : StringWrapperImpl, CIVApp
   {
      public StringWrapperCIVApp(string str) : base(str)
      {
      }

      public string Uid => throw new NotImplementedException();

      public string Href => throw new NotImplementedException();

      public string Id => throw new NotImplementedException();

      /// <summary>
      /// VIObject and NamedObject each declare Name, so each is implemented explicitly. Name is
      /// reachable only through a cast to one of those interfaces, and it throws either way.
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Name => throw new NotImplementedException();

      string EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name => throw new NotImplementedException();

      public string Description => throw new NotImplementedException();

      public object ExtensionData => throw new NotImplementedException();

      public bool? Enabled => throw new NotImplementedException();

      public CIVAppStatus Status => throw new NotImplementedException();

      /// <summary>
      /// The interface makes size, CPU and memory nullable, but this class returns neither null nor
      /// a value; reading any of them throws.
      /// </summary>
      public decimal? SizeGB => throw new NotImplementedException();

      public double? CpuCount => throw new NotImplementedException();

      public decimal? MemoryAllocationMB => throw new NotImplementedException();

      public decimal? MemoryAllocationGB => throw new NotImplementedException();

      public bool? InMaintenanceMode => throw new NotImplementedException();

      public CIUser Owner => throw new NotImplementedException();

      public Org Org => throw new NotImplementedException();

      public bool? Shared => throw new NotImplementedException();

      public TimeSpan? StorageLease => throw new NotImplementedException();

      public TimeSpan? RuntimeLease => throw new NotImplementedException();
   }
}
