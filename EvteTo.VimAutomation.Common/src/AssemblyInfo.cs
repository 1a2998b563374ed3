using System.Runtime.CompilerServices;

// The tests point the certificate exception files at a scratch folder.
[assembly: InternalsVisibleTo("EvteTo.VimAutomation.Tests")]
