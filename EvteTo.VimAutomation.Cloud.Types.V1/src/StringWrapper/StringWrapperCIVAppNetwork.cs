/*
 * Lets a plain string be passed where a CIVAppNetwork is required. The string goes to
 * StringWrapperImpl, and every network, address and parent member declared here throws
 * NotImplementedException when read.
 */
using System;
using System.Net;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIVAppNetwork : StringWrapperImpl, CIVAppNetwork
   {
      public StringWrapperCIVAppNetwork(string str) : base(str)
      {
      }

      public string Uid => throw new NotImplementedException();

      public string Href => throw new NotImplementedException();

      public string Id => throw new NotImplementedException();

      /// <summary>
      /// Both VIObject and NamedObject declare Name, so each gets its own explicit implementation.
      /// These are visible only through those interfaces, not on the class, and both throw.
      /// </summary>
      string EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Name => throw new NotImplementedException();

      string EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name => throw new NotImplementedException();

      public string Description => throw new NotImplementedException();

      public object ExtensionData => throw new NotImplementedException();

      public IPAddress Gateway => throw new NotImplementedException();

      public IPAddress PrimaryDns => throw new NotImplementedException();

      public IPAddress SecondaryDns => throw new NotImplementedException();

      public IPAddress Netmask => throw new NotImplementedException();

      public string DnsSuffix => throw new NotImplementedException();

      /// <summary>
      /// The pool and the address properties throw rather than return null, so a null check cannot
      /// tell this wrapper apart from a network that has no values.
      /// </summary>
      public IPRangeList StaticIPPool => throw new NotImplementedException();

      public CIVAppNetworkConnectionType ConnectionType => throw new NotImplementedException();

      public bool NatEnabled => throw new NotImplementedException();

      public bool FirewallEnabled => throw new NotImplementedException();

      public OrgNetwork ParentOrgNetwork => throw new NotImplementedException();

      public CIVApp VApp => throw new NotImplementedException();

      public OrgVdcNetwork ParentOrgVdcNetwork => throw new NotImplementedException();
   }
}
