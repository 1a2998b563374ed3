using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvteTo.Binding.Wcf;

namespace EvteTo.Vim
{
   /// <summary>
   /// Calls one operation of the VI SOAP service. The request type is written as the element named
   /// after the method, the reply is read from <c>{Method}Response/returnval</c>, a SOAP fault becomes
   /// a <see cref="VimException"/> carrying the server's <see cref="MethodFault"/>, and transport
   /// failures become the Vim*Exception the connection code tells apart.
   /// </summary>
   public static class VimMethod
   {
      /// <summary>
      /// Invokes the operation the request type names and returns its <c>returnval</c> (default of
      /// TResult when the reply carries none).
      /// </summary>
      public static TResult Invoke<TResult>(VimPortType service, VimRequest<TResult> request)
      {
         return Invoke<TResult>(service, VimRequest.MethodName(request.GetType()), request);
      }

      /// <summary>
      /// Invokes the operation the request type names, which returns nothing.
      /// </summary>
      public static void Invoke(VimPortType service, VimRequest request)
      {
         Invoke(service, VimRequest.MethodName(request.GetType()), request);
      }

      /// <summary>
      /// Invokes <paramref name="method"/> and returns its <c>returnval</c> (default of T when the
      /// reply carries none).
      /// </summary>
      public static T Invoke<T>(VimPortType service, string method, VimRequest request)
      {
         var reply = Send(service, method, request);
         try
         {
            using (var reader = reply.GetReaderAtBodyContents())
            {
               reader.MoveToContent();
               // read whole, then read again through a reader that reads binary content (base64Binary) as the first one does
               var body = (XElement)XNode.ReadFrom(reader);
               foreach (var type in body.DescendantsAndSelf().Attributes(XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance")).ToList())
               {
                  // the envelope's declaration of a type's prefix (xsd:string) goes with the body
                  var colon = type.Value.IndexOf(':');
                  if (colon > 0 && body.GetNamespaceOfPrefix(type.Value.Substring(0, colon)) == null)
                  {
                     body.SetAttributeValue(XNamespace.Xmlns + type.Value.Substring(0, colon), reader.LookupNamespace(type.Value.Substring(0, colon)));
                  }
                  // a fault (a task's error, say) of a class this assembly lacks is read as its MethodFault base, as a call's fault is
                  if (type.Parent.Name.LocalName == "fault" && typeof(MethodFault).Assembly.GetType(typeof(MethodFault).Namespace + "." + StripPrefix(type.Value)) == null)
                  {
                     type.Remove();
                  }
               }
               var response = (VimResponse<T>)VimSerializer.Get(typeof(VimResponse<T>), method + "Response").Deserialize(XmlReader.Create(body.CreateReader(), new XmlReaderSettings()));
               return response == null ? default(T) : (T)VimSerializer.UnwrapArrays(response.returnval);
            }
         }
         finally
         {
            reply.Close();
         }
      }

      /// <summary>
      /// Invokes <paramref name="method"/>, which returns nothing.
      /// </summary>
      public static void Invoke(VimPortType service, string method, VimRequest request)
      {
         Send(service, method, request).Close();
      }

      private static Message Send(VimPortType service, string method, VimRequest request)
      {
         if (service == null)
         {
            throw new InvalidOperationException("The client is not connected; call Connect first.");
         }
         var serializer = VimSerializer.Get(request.GetType(), method);
         var message = Message.CreateMessage(MessageVersion.Soap11, VimNamespace.SoapAction, new SerializerBodyWriter(serializer, request));
         Message reply;
         try
         {
            reply = service.Invoke(message);
         }
         catch (FaultException e)
         {
            throw ToVimException(e.CreateMessageFault(), e);
         }
         catch (EndpointNotFoundException e)
         {
            throw new VimEndpointNotFoundException(e.Message, e);
         }
         catch (SecurityNegotiationException e)
         {
            throw new VimSecurityNegotiationException(e.Message, e);
         }
         catch (ProtocolException e)
         {
            throw new VimProtocolException(e.Message, e);
         }
         catch (CommunicationException e)
         {
            throw new VimException(e.Message, null, e);
         }
         if (reply.IsFault)
         {
            var fault = MessageFault.CreateFault(reply, int.MaxValue);
            reply.Close();
            throw ToVimException(fault, null);
         }
         return reply;
      }

      /// <summary>
      /// The detail's first element names the fault by its xsi:type (vim writes
      /// <c>&lt;InvalidLoginFault xsi:type="InvalidLogin"/&gt;</c>); it is read into the class of
      /// that name in this namespace through the binding's fault reader.
      /// </summary>
      private static VimException ToVimException(MessageFault fault, Exception inner)
      {
         var message = fault.Reason != null ? fault.Reason.GetMatchingTranslation().Text : null;
         MethodFault methodFault = null;
         if (fault.HasDetail)
         {
            try
            {
               XElement detail;
               using (var reader = fault.GetReaderAtDetailContents())
               {
                  reader.MoveToContent();
                  detail = (XElement)XNode.ReadFrom(reader);
               }
               XName typeName = XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance");
               if (detail.Attribute(typeName) == null)
               {
                  var local = detail.Name.LocalName;
                  detail.SetAttributeValue(typeName, local.EndsWith("Fault") && local != "MethodFault" ? local.Substring(0, local.Length - 5) : local);
               }
               // A fault class this assembly lacks is read as its MethodFault base.
               var faultType = typeof(MethodFault).Assembly.GetType(typeof(MethodFault).Namespace + "." + StripPrefix(detail.Attribute(typeName).Value));
               if (faultType == null || !typeof(MethodFault).IsAssignableFrom(faultType))
               {
                  detail.Attribute(typeName).Remove();
               }
               // Read under one element name, so one serializer (generated with the others) serves
               // every fault.
               detail.Name = XName.Get("MethodFault", VimNamespace.Vim25);
               var serializer = VimSerializer.Get(typeof(MethodFault), "MethodFault");
               methodFault = FaultUtility.GetMethodFault<MethodFault>(() => detail.CreateReader(), serializer);
            }
            catch (InvalidOperationException)
            {
               // a detail that is no vim fault leaves only the reason text
            }
            catch (XmlException)
            {
            }
         }
         return new VimException(message, methodFault, inner);
      }

      private static string StripPrefix(string qualifiedName)
      {
         var colon = qualifiedName.IndexOf(':');
         return colon < 0 ? qualifiedName : qualifiedName.Substring(colon + 1);
      }

      private sealed class SerializerBodyWriter : BodyWriter
      {
         private readonly XmlSerializer _serializer;
         private readonly object _body;

         public SerializerBodyWriter(XmlSerializer serializer, object body) : base(true)
         {
            _serializer = serializer;
            _body = body;
         }

         protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
         {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", VimNamespace.Vim25);
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
            _serializer.Serialize(writer, _body, namespaces);
         }
      }
   }
}
