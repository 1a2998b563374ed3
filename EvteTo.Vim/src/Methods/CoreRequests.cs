/*
 * Every class here is pure data with public fields and no logic: a caller sets the fields, and the
 * XML serializer turns each non-null one into an element named by its XmlElement attribute.
 * XmlType places each class in the Vim25 namespace. A class with no fields sends no parameter
 * elements of its own.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the core methods: one class per operation, named {Method}RequestType, holding
   // the parameters after _this in wire order under their wire names, derived from
   // VimRequest<returnval type> (VimRequest when the method returns nothing). A view method fills one
   // and passes it to VimMethod.Invoke.

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveServiceContentRequestType : VimRequest<ServiceContent>
   {
   }

   /// <summary>
   /// System.DateTime is written out in full because this file imports only
   /// System.Xml.Serialization.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CurrentTimeRequestType : VimRequest<System.DateTime>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class LoginRequestType : VimRequest<UserSession>
   {
      [XmlElement("userName")]
      public string userName;

      [XmlElement("password")]
      public string password;

      /// <summary>
      /// A null locale, like any null string field here, is left out of the body rather than sent
      /// as an empty element.
      /// </summary>
      [XmlElement("locale")]
      public string locale;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class LoginBySSPIRequestType : VimRequest<UserSession>
   {
      [XmlElement("base64Token")]
      public string base64Token;

      [XmlElement("locale")]
      public string locale;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class LogoutRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AcquireCloneTicketRequestType : VimRequest<string>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrievePropertiesRequestType : VimRequest<ObjectContent[]>
   {
      /// <summary>
      /// specSet has no wrapper element, so two filter specs serialize as two sibling specSet
      /// elements.
      /// </summary>
      [XmlElement("specSet")]
      public PropertyFilterSpec[] specSet;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrievePropertiesExRequestType : VimRequest<RetrieveResult>
   {
      [XmlElement("specSet")]
      public PropertyFilterSpec[] specSet;

      [XmlElement("options")]
      public RetrieveOptions options;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ContinueRetrievePropertiesExRequestType : VimRequest<RetrieveResult>
   {
      [XmlElement("token")]
      public string token;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateFilterRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public PropertyFilterSpec spec;

      /// <summary>
      /// partialUpdates is a plain bool, so it is always written, and goes out as false when the
      /// caller never sets it.
      /// </summary>
      [XmlElement("partialUpdates")]
      public bool partialUpdates;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class WaitForUpdatesRequestType : VimRequest<UpdateSet>
   {
      /// <summary>
      /// A null version leaves the version element out entirely.
      /// </summary>
      [XmlElement("version")]
      public string version;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DestroyPropertyFilterRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CancelTaskRequestType : VimRequest
   {
   }
}
