using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// The port of the VI SOAP service (urn:vim25). Every operation travels through the one untyped
   /// Invoke operation: <see cref="VimMethod"/> writes the request body from a request type and reads
   /// the <c>{Method}Response</c> body back, so adding an operation needs no change here.
   /// </summary>
   [ServiceContract(Namespace = VimNamespace.Vim25)]
   public interface VimPortType
   {
      [OperationContract(Action = "*", ReplyAction = "*")]
      Message Invoke(Message request);
   }

   /// <summary>
   /// The XML namespace of the VI API wire types, and the SOAPAction the requests carry.
   /// </summary>
   public static class VimNamespace
   {
      public const string Vim25 = "urn:vim25";

      public const string SoapAction = "urn:vim25/8.0";
   }

   /// <summary>
   /// Base of every request body: the managed object the method is invoked on. A derived
   /// <c>{Method}RequestType</c> lists the method's parameters as public fields named and ordered as on
   /// the wire; the class name gives the operation name. A method that returns nothing derives from
   /// this class, one that returns a value from <see cref="VimRequest{TResult}"/>.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public abstract class VimRequest
   {
      [XmlElement("_this")]
      public ManagedObjectReference _this;

      /// <summary>
      /// The operation name: the class name without its "RequestType" suffix.
      /// </summary>
      internal static string MethodName(System.Type requestType)
      {
         var name = requestType.Name;
         return name.EndsWith("RequestType") ? name.Substring(0, name.Length - "RequestType".Length) : name;
      }
   }

   /// <summary>
   /// The request body of a method whose <c>returnval</c> is a <typeparamref name="TResult"/> (an
   /// array type for repeated <c>returnval</c> elements).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public abstract class VimRequest<TResult> : VimRequest
   {
   }

   /// <summary>
   /// The body of a <c>{Method}Response</c> element. Array results are repeated <c>returnval</c>
   /// elements, so T is then the array type.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class VimResponse<T>
   {
      [XmlElement("returnval")]
      public T returnval;
   }
}
