using System.Runtime.CompilerServices;

// The tests point the settings files at a scratch folder.
[assembly: InternalsVisibleTo("EvteTo.VimAutomation.Tests")]
