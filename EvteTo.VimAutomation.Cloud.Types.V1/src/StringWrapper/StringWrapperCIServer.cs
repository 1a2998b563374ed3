/*
 * Represents a CIServer by its text alone. It implements CIServer and CIExtensionData, but every
 * property declared here throws NotImplementedException, so only the String, ExtendedInfo and
 * conversion members from StringWrapperImpl return values. Callers can hold or pass the wrapper as
 * a CIServer, but must read its text rather than its properties.
 */
using System;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIServer : StringWrapperImpl, CIServer, CIExtensionData
   {
      /// <summary>
      /// The base constructor stores the text without parsing or checking it, so any string,
      /// including null, is accepted.
      /// </summary>
      public StringWrapperCIServer(string str)
         : base(str)
      {
      }

      public string Uid
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }

      public string Name
      {
         get { throw new NotImplementedException(); }
      }

      public System.Uri ServiceUri
      {
         get { throw new NotImplementedException(); }
      }

      public string SessionSecret
      {
         get { throw new NotImplementedException(); }
      }

      public string User
      {
         get { throw new NotImplementedException(); }
      }

      public bool IsConnected
      {
         get { throw new NotImplementedException(); }
      }

      public int RefCount
      {
         get { throw new NotImplementedException(); }
      }

      public string Org
      {
         get { throw new NotImplementedException(); }
      }

      public int Port
      {
         get { throw new NotImplementedException(); }
      }

      public string Version
      {
         get { throw new NotImplementedException(); }
      }

      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }
   }
}
