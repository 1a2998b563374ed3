namespace EvteTo.Hv {
   /// <summary>
   /// Secure string held as UTF-8 bytes.
   /// </summary>
   public class SecureStringHelper {
      /// <summary>
      /// Wraps one SecureString. setUtf8String records the array under prefix plus "utf8String".
      /// </summary>
      private EvteTo.Hv.SecureString vlsi;
      private string prefix;
      public System.Collections.Generic.IDictionary<string, object> updates;
      public SecureStringHelper() : this(create(), null, null) { }
      public SecureStringHelper(EvteTo.Hv.SecureString vlsi) : this(vlsi, null, null) { }
      /// <summary>
      /// Constructs a new SecureStringHelper with updates of the other
      /// object's pending updates of it.
      /// </summary>
      public SecureStringHelper(EvteTo.Hv.SecureString vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix==null) ? "" : prefix;
         this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// Constructs and initializes an instance of SecureString.
      /// </summary>
      public static SecureString create() {
         EvteTo.Hv.SecureString vlsi = new EvteTo.Hv.SecureString();
         return vlsi;
      }
      public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
         this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      public SecureString getDataObject() {
         return vlsi;
      }
      /// <summary>
      /// UTF-8 encoded string content.
      /// </summary>
      public byte[] getUtf8String() {
         return vlsi.Utf8String;
      }
      /// <summary>
      /// UTF-8 encoded string content.
      /// </summary>
      public void setUtf8String(byte[] value) {
         // The array reference itself is stored, not a copy. Changing its bytes afterwards also
         // changes what both the object and updates hold.
         vlsi.Utf8String = value;
         updates[prefix + "utf8String"] = vlsi.Utf8String;
      }
   }
}
