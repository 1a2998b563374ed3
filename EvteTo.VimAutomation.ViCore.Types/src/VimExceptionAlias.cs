// The fault classes name the Sdk error types as VimException.ErrorCategory, VimException.MethodFault, ...
// while importing only EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling, which does not bring its nested
// VimException namespace into scope; this alias does, for every file of the assembly.
global using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
