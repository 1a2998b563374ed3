/*
 * Lets a plain string be passed where a CIVAppTemplate is required. The string goes to
 * StringWrapperImpl, and every template member declared here throws when read.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIVAppTemplate : StringWrapperImpl, CIVAppTemplate
   {
      public StringWrapperCIVAppTemplate(string str) : base(str)
      {
      }

      public string Description => throw new NotImplementedException();

      public string Href => throw new NotImplementedException();

      public string Uid => throw new NotImplementedException();

      public string Id => throw new NotImplementedException();

      public string Name => throw new NotImplementedException();

      public object ExtensionData => throw new NotImplementedException();

      public CIVAppStatus Status => throw new NotImplementedException();

      public bool Published => throw new NotImplementedException();

      public bool IsGoldMaster => throw new NotImplementedException();

      public DateTime Created => throw new NotImplementedException();

      /// <summary>
      /// StorageUsedGB is implemented explicitly, so it can be read only through CIVAppTemplate,
      /// where it throws like the rest.
      /// </summary>
      decimal CIVAppTemplate.StorageUsedGB => throw new NotImplementedException();

      public Catalog Catalog => throw new NotImplementedException();

      public CIUser Owner => throw new NotImplementedException();

      /// <summary>
      /// Only OrgVdc throws System.Exception instead of NotImplementedException, so a handler for
      /// the latter misses it.
      /// </summary>
      public OrgVdc OrgVdc => throw new Exception("The method or operation is not implemented.");

      public bool CustomizeOnInstantiate => throw new NotImplementedException();

      public TimeSpan? StorageLease => throw new NotImplementedException();
   }
}
