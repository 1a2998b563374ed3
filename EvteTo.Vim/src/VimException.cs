using System;

namespace EvteTo.Vim
{
   /// <summary>
   /// A failed call to the VI service. <see cref="MethodFault"/> holds the fault the server sent
   /// (null when the failure happened on the client or the transport).
   /// </summary>
   public class VimException : Exception
   {
      private readonly MethodFault _methodFault;

      public VimException(string message) : this(message, null, null)
      {
      }

      public VimException(string message, Exception innerException) : this(message, null, innerException)
      {
      }

      public VimException(string message, MethodFault methodFault, Exception innerException)
         : base(message ?? (methodFault != null ? methodFault.GetType().Name : null), innerException)
      {
         _methodFault = methodFault;
      }

      /// <summary>
      /// The server fault (for example <see cref="NotAuthenticated"/>, <see cref="ManagedObjectNotFound"/>).
      /// </summary>
      public MethodFault MethodFault
      {
         get { return _methodFault; }
      }
   }

   /// <summary>
   /// The server answered with something that is no SOAP reply (an HTTP error status, a wrong
   /// content type).
   /// </summary>
   public class VimProtocolException : VimException
   {
      public VimProtocolException(string message, Exception innerException) : base(message, null, innerException)
      {
      }
   }

   /// <summary>
   /// No service listens at the URL (name resolution failed, connection refused, no such path).
   /// </summary>
   public class VimEndpointNotFoundException : VimException
   {
      public VimEndpointNotFoundException(string message, Exception innerException) : base(message, null, innerException)
      {
      }
   }

   /// <summary>
   /// The secure channel could not be set up (the server certificate was refused).
   /// </summary>
   public class VimSecurityNegotiationException : VimException
   {
      public VimSecurityNegotiationException(string message, Exception innerException) : base(message, null, innerException)
      {
      }
   }
}
