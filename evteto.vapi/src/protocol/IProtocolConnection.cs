/*
 * Represents a live connection that hands out an API provider and a provider stub, and Disconnect
 * closes it.
 */
namespace evteto.vapi.protocol {
   using core;
   using bindings;

   /**
    * Connection handle.
    */
   public interface IProtocolConnection {

      /**
       * Close the connection.
       */
      void Disconnect();

      IApiProvider GetApiProvider();

      IApiProviderStub GetApiProviderStub();
   }
}
