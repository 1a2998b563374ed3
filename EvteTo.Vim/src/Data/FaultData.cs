// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileFault : VimFault
   {
      [XmlElement("file")]
      public string File { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CannotAccessFile : FileFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestOperationsFault : VimFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OperationNotSupportedByGuest : GuestOperationsFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestAuthenticationChallenge : GuestOperationsFault
   {
      [XmlElement("serverChallenge")]
      public GuestAuthentication ServerChallenge { get; set; }

      [XmlElement("sessionID")]
      public long SessionID { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class InvalidName : VimFault
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class InvalidProfileReferenceHost : RuntimeFault
   {
      [XmlElement("reason")]
      public string Reason { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("profile")]
      public ManagedObjectReference Profile { get; set; }
   }
}
