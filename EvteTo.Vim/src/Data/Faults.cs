using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Base of the faults the server raises; it arrives as the SOAP fault detail and is carried by
   /// <see cref="VimException.MethodFault"/>.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MethodFault : DynamicData
   {
      [XmlElement("faultCause")]
      public LocalizedMethodFault FaultCause { get; set; }

      [XmlElement("faultMessage")]
      public LocalizableMessage[] FaultMessage { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class RuntimeFault : MethodFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VimFault : MethodFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SecurityError : RuntimeFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NoPermission : SecurityError
   {
      [XmlElement("object")]
      public ManagedObjectReference Object { get; set; }

      [XmlElement("privilegeId")]
      public string PrivilegeId { get; set; }
   }

   /// <summary>
   /// The session is not (or no longer) logged in.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NotAuthenticated : NoPermission
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class InvalidArgument : RuntimeFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class InvalidLogin : VimFault
   {
   }

   /// <summary>
   /// The operation was cancelled (a task's error when it was cancelled).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class RequestCanceled : RuntimeFault
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ManagedObjectNotFound : RuntimeFault
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }
   }
}
