/*
 * Lets a plain string be passed where a CIVM is required. The string goes to StringWrapperImpl,
 * and every VM member declared here, including ToVirtualMachine, throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIVM : StringWrapperImpl, CIVM
   {
      public StringWrapperCIVM(string str) : base(str)
      {
      }

      public string Uid => throw new NotImplementedException();

      public string Href => throw new NotImplementedException();

      public string Id => throw new NotImplementedException();

      /// <summary>
      /// VIObject and NamedObject both declare Name, so each has an explicit implementation. Name
      /// is therefore reachable only through one of those interfaces, and both throw.
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Name => throw new NotImplementedException();

      string EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name => throw new NotImplementedException();

      public string Description => throw new NotImplementedException();

      public object ExtensionData => throw new NotImplementedException();

      public CIVAppStatus Status => throw new NotImplementedException();

      public bool Deleted => throw new NotImplementedException();

      public string GuestOsFullName => throw new NotImplementedException();

      /// <summary>
      /// CpuCount and the memory values are non-nullable, so there is no empty result to fall back
      /// on; reading them throws.
      /// </summary>
      public int CpuCount => throw new NotImplementedException();

      public decimal MemoryMB => throw new NotImplementedException();

      public decimal MemoryGB => throw new NotImplementedException();

      public VMVersion VMVersion => throw new NotImplementedException();

      public Org Org => throw new NotImplementedException();

      public OrgVdc OrgVdc => throw new NotImplementedException();

      public CIVApp VApp => throw new NotImplementedException();

      public CIUser Owner => throw new NotImplementedException();

      /// <summary>
      /// This is an ordinary method, not an iterator, so the exception is raised at the call itself
      /// rather than later, when the sequence is enumerated.
      /// </summary>
      public IEnumerable<VirtualMachine> ToVirtualMachine()
      {
         throw new NotImplementedException();
      }
   }
}
