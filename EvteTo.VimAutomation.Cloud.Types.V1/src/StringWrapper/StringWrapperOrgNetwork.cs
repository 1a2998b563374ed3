/*
 * Represents an OrgNetwork by its text alone. It also implements CIExtensionData and
 * VirtualPortGroupRelatedObject. Every property and method declared here throws
 * NotImplementedException, so only the inherited String, ExtendedInfo and version-conversion
 * members work.
 */
using System;
using System.Collections.Generic;
using System.Net;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperOrgNetwork : StringWrapperImpl, OrgNetwork, CIExtensionData, VirtualPortGroupRelatedObject
   {
      public StringWrapperOrgNetwork(string str)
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

      public IPAddress Gateway
      {
         get { throw new NotImplementedException(); }
      }

      public IPAddress PrimaryDns
      {
         get { throw new NotImplementedException(); }
      }

      public IPAddress SecondaryDns
      {
         get { throw new NotImplementedException(); }
      }

      public string Netmask
      {
         get { throw new NotImplementedException(); }
      }

      public string DnsSuffix
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// The related Org, ExternalNetwork and NetworkPool properties throw instead of returning
      /// wrappers, so nothing links this object to others.
      /// </summary>
      public Org Org
      {
         get { throw new NotImplementedException(); }
      }

      public ExternalNetwork ExternalNetwork
      {
         get { throw new NotImplementedException(); }
      }

      public NetworkPool NetworkPool
      {
         get { throw new NotImplementedException(); }
      }

      public OrgNetworkType NetworkType
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// StaticIPPool and ToVirtualPortGroup both throw, so no IPRangeList or port group is ever
      /// produced from the text.
      /// </summary>
      public IPRangeList StaticIPPool
      {
         get { throw new NotImplementedException(); }
      }

      public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
      {
         throw new NotImplementedException();
      }
   }
}
