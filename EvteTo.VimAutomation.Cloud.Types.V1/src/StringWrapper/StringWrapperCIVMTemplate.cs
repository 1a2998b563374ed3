/*
 * Lets a plain string be passed where a CIVMTemplate is required. The constructor passes the
 * string to StringWrapperImpl, and every template, hardware and identity member declared here
 * throws NotImplementedException when read. Callers must know an object is not this wrapper before
 * reading them.
 */
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIVMTemplate : StringWrapperImpl, CIVMTemplate
   {
      public StringWrapperCIVMTemplate(string str) : base(str)
      {
      }

      public CIVAppStatus Status => throw new NotImplementedException();

      public CIVAppTemplate VAppTemplate => throw new NotImplementedException();

      public bool Published => throw new NotImplementedException();

      public OrgVdc OrgVdc => throw new NotImplementedException();

      public int CpuCount => throw new NotImplementedException();

      public decimal MemoryGB => throw new NotImplementedException();

      public VMVersion VMVersion => throw new NotImplementedException();

      public string GuestOSFullName => throw new NotImplementedException();

      public string Description => throw new NotImplementedException();

      public string Href => throw new NotImplementedException();

      public string Uid => throw new NotImplementedException();

      public string Id => throw new NotImplementedException();

      /// <summary>
      /// Name is a single public property here, unlike the vApp and VM wrappers, so it throws even
      /// when read through the class type.
      /// </summary>
      public string Name => throw new NotImplementedException();

      public object ExtensionData => throw new NotImplementedException();
   }
}
