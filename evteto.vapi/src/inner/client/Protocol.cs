namespace evteto.vapi.inner.client {
   using core;
   using evteto.vapi.protocol;
   using evteto.vapi.bindings;

   // Cardinality of IApiProvider instances obtainable from a particular
   // connection
   public enum ApiProviderCardinality {
      // Only a single IApiProvider instance can be obtained from a connection
      // instance
      SINGLE,
      // Any number of IApiProvider instances can be created from connection
      // instance
      PER_STUB
   }

   /**
    * The protocol interface. Different protocols (http, amqp) implement this
    * interface to provide a handle to the reference impl to code gen.
    */
   public interface Protocol {
      /**
      * Create a connection.
      *
      * @param url provider url to connect to. cannot be null
      * @return a connection instance. cannot be null
      */
      IProtocolConnection GetProtocolConnection(string url, evteto.vapi.client.Configuration config);

      // Get cardinality of IApiProvider instances that one obtains from a
      // ProtocolConnection instance created using this protocol
      ApiProviderCardinality GetApiProviderCardinality();

      /// <summary>
      /// Returns the converter that stubs built with this stub configuration will use for values on
      /// this protocol.
      /// </summary>
      TypeConverter GetTypeConverter(IStubConfiguration stubConfig);
   }
}
