namespace evteto.vapi.protocol {
   /**
    * Define identifiers of protocols and corresponding server impls
    */
   public enum Protocol {
      /// <summary>
      /// Picks the transport used when opening a connection.
      /// </summary>
      Http,    // HTTP protocol
      Amqp,    // AMQP protocol
      Stdio    // IPC channel is stdio
   }
}
