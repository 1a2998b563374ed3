// The cmdlet names the Sdk error types as VimException.VimException and VimException.ErrorCategory while
// importing only EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling, which does not bring its nested
// VimException namespace into scope; this alias does, for every file of the assembly.
global using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
