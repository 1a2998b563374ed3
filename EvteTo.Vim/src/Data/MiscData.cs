// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ResourcePoolSummary : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("config")]
      public ResourceConfigSpec Config { get; set; }

      [XmlElement("runtime")]
      public ResourcePoolRuntimeInfo Runtime { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ResourcePoolRuntimeInfo : DynamicData
   {
      [XmlElement("memory")]
      public ResourcePoolResourceUsage Memory { get; set; }

      [XmlElement("cpu")]
      public ResourcePoolResourceUsage Cpu { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ResourcePoolResourceUsage : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Capability : DynamicData
   {
      [XmlElement("supportedEVCMode")]
      public EVCMode[] SupportedEVCMode { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EVCMode : ElementDescription
   {
      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("track")]
      public string[] Track { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSslThumbprintInfo : DynamicData
   {
      [XmlElement("principal")]
      public string Principal { get; set; }

      [XmlElement("sslThumbprints")]
      public string[] SslThumbprints { get; set; }
   }
}
