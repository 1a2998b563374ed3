/*
 * Declares an empty struct-definitions class in the activation namespace, with no members.
 */
using evteto.vapi.std;
using evteto.vapi.std.activation;





namespace evteto.vapi.std.activation {
public class StructDefinitions {

}
} // namespace
