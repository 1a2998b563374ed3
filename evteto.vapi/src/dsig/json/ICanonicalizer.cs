namespace evteto.vapi.dsig.json {
   /**
    * Canonicalization refers to the process of bringing a document into a
    * canonical form by resolving relative paths, normalizing entities, and
    * removing extraneous white spaces.
    */
   public interface ICanonicalizer {
      /**
      * The canonicalization consists of JSON-encoding the request message and
      * applying the canonicalization method. The request message is canonicalized as
      * follows:
      *
      * 1. Remove leading and trailing whitespace.
      * 2. Convert all code points to lowercase.
      * 3. Remove carriage return characters.
      * 4. If the message payload cannot be parsed as a JSON document, skip the remaining steps.
      * 5. Remove all object members with blank values.
      * 6. Remove SignatureElement object from the message.
      * 7. Canonicalize the JSON object by sorting all names lexicographically from first character to the last with case sensitivity if applicable.
      * 8. If an element's value is an array, sort the array's items case insensitively.
      *
      * @param message
      *            JSON request message
      * @return Canonicalized JSON request message
      */
      string AsCanonicalString(string message);
   }
}
