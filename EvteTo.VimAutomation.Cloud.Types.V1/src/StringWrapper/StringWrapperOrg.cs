/*
 * Represents an Org by its text alone. It implements Org and CIExtensionData, but every property
 * declared here throws NotImplementedException, so only the inherited String, ExtendedInfo and
 * conversion members give results.
 */
using System;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperOrg : StringWrapperImpl, Org, CIExtensionData
   {
      public StringWrapperOrg(string str)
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

      public string Type
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Name is implemented explicitly once per interface, VIObject and NamedObject, so it is
      /// reached only through a cast, and both versions throw.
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

      public string FullName
      {
         get { throw new NotImplementedException(); }
      }

      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }
   }
}
