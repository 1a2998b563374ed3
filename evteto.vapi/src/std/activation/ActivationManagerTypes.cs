/*
 * Declares an empty activation-manager types class with no members or behavior.
 */
using evteto.vapi.std;
using evteto.vapi.std.activation;




namespace evteto.vapi.std.activation {
public class ActivationManagerTypes {

}
} // namespace
