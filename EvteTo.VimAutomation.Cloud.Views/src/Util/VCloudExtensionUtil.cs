/*
 * Pulls VmVimInfo and VimObjectRef records out of the raw XML elements in vCloud extension
 * sections. Both methods walk every element of every extension, keep the ones whose local name
 * matches, deserialize each with the client's XML converter, and wrap the result with the client.
 * A null extension array yields an empty list, not null.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
   public static class VCloudExtensionUtil
   {
      public static IList<VmVimInfo> GetVmVimInfo(VCloudExtension[] vCloudExtensions, CloudClient client)
      {
         IList<VmVimInfo> vmVimInfoList = new List<VmVimInfo>();
         if (vCloudExtensions != null)
         {
            foreach (VCloudExtension extension in vCloudExtensions)
            {
               foreach (var section in extension.Any)
               {
                  // The element must have exactly the wrapper class name, VmVimInfo, not
                  // VmVimInfoType; the XML namespace is not checked.
                  if (section.LocalName == typeof(VmVimInfo).Name)
                  {
                     // The element is reparsed from its own OuterXml, so the converter reads it as
                     // a standalone document.
                     using (XmlReader reader = XmlReader.Create(new StringReader(section.OuterXml)))
                     {
                        VmVimInfoType vmVimInfoType =
                           client.XmlSerializableHttpMessageConverter.ConvertFromXml<VmVimInfoType>(reader);

                        // Null results are skipped, so the list can be shorter than the number of
                        // matching elements.
                        if (vmVimInfoType != null)
                        {
                           vmVimInfoList.Add(new VmVimInfo(vmVimInfoType, client));
                        }
                     }
                  }
               }
            }
         }
         return vmVimInfoList;
      }

      public static IList<VimObjectRef> GetVimObjectRef(VCloudExtension[] vCloudExtensions, CloudClient client)
      {
         IList<VimObjectRef> vimObjectRefList = new List<VimObjectRef>();
         if (vCloudExtensions != null)
         {
            foreach (VCloudExtension extension in vCloudExtensions)
            {
               foreach (var section in extension.Any)
               {
                  // The same rule applies here, matched against the VimObjectRef class name.
                  if (section.LocalName == typeof(VimObjectRef).Name)
                  {
                     using (XmlReader reader = XmlReader.Create(new StringReader(section.OuterXml)))
                     {
                        VimObjectRefType vimObjectRefType =
                           client.XmlSerializableHttpMessageConverter.ConvertFromXml<VimObjectRefType>(reader);

                        if (vimObjectRefType != null)
                        {
                           vimObjectRefList.Add(new VimObjectRef(vimObjectRefType, client));
                        }
                     }                     
                  }
               }
            }
         }
         return vimObjectRefList;
      }
   }
}
