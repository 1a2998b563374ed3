/*
 * Represents a NetworkPool by its text alone. It also implements CIExtensionData and both the
 * port-group and virtual-switch related-object interfaces. Every property and method declared here
 * throws NotImplementedException, leaving the inherited String and ExtendedInfo as the usable
 * members.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperNetworkPool : StringWrapperImpl, NetworkPool, CIExtensionData, VirtualPortGroupRelatedObject, VirtualSwitchRelatedObject
   {
      public StringWrapperNetworkPool(string str)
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

      /// <summary>
      /// Both relation methods throw when called, for port groups and virtual switches alike.
      /// </summary>
      public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
      {
         throw new NotImplementedException();
      }

      public IEnumerable<VirtualSwitchBase> ToVirtualSwitch()
      {
         throw new NotImplementedException();
      }

      public int? Used
      {
         get { throw new NotImplementedException(); }
      }

      public int? Capacity
      {
         get { throw new NotImplementedException(); }
      }
   }
}
