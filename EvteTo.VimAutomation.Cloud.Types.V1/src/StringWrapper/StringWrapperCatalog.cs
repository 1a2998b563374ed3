/*
 * Represents a Catalog by its text alone. It implements Catalog and CIExtensionData, but every
 * property declared here throws NotImplementedException, so only the inherited String,
 * ExtendedInfo and version-conversion members give results.
 */
using System;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCatalog : StringWrapperImpl, Catalog, CIExtensionData
   {
      /// <summary>
      /// The text is stored by StringWrapperImpl as given, with no parsing or check.
      /// </summary>
      public StringWrapperCatalog(string str)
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
      /// Name is implemented explicitly for both VIObject and NamedObject, so it can only be
      /// reached through a cast to one of those interfaces, and both versions throw.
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

      public bool Published
      {
         get { throw new NotImplementedException(); }
      }

      public bool Shared
      {
         get { throw new NotImplementedException(); }
      }

      public DateTime Created
      {
         get { throw new NotImplementedException(); }
      }

      public Org Org
      {
         get { throw new NotImplementedException(); }
      }

      public CIUser Owner
      {
         get { throw new NotImplementedException(); }
      }

      public int VAppTemplateCount
      {
         get { throw new NotImplementedException(); }
      }

      public int MediaCount
      {
         get { throw new NotImplementedException(); }
      }
   }
}
