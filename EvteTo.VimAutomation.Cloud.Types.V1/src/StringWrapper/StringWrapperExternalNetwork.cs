/*
 * Represents an ExternalNetwork by its text alone. It also implements CIExtensionData and
 * VirtualPortGroupRelatedObject. Every property and the one method declared here throw
 * NotImplementedException, so the inherited String and ExtendedInfo members are the only ones that
 * return data.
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
   public class StringWrapperExternalNetwork : StringWrapperImpl, ExternalNetwork, CIExtensionData, VirtualPortGroupRelatedObject
   {
      public StringWrapperExternalNetwork(string str)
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
      /// Name is given separately for VIObject and NamedObject through explicit implementation, so
      /// it needs a cast to either interface, and both versions throw.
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

      public int? VlanId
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

      public int? UsedIpCount
      {
         get { throw new NotImplementedException(); }
      }

      public int? TotalIpCount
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
      /// StaticIPPool is typed as the IPRangeList defined in this library, and reading it throws
      /// like the other properties.
      /// </summary>
      public IPRangeList StaticIPPool
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// This VirtualPortGroupRelatedObject member throws when called rather than returning an
      /// empty sequence.
      /// </summary>
      public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
      {
         throw new NotImplementedException();
      }
   }
}
