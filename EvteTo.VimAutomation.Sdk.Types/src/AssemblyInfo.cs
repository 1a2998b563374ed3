using System.Runtime.CompilerServices;

// ExceptionHelper.SetMessage replaces the message of an existing error.
[assembly: InternalsVisibleTo("EvteTo.VimAutomation.Sdk.Util10")]
