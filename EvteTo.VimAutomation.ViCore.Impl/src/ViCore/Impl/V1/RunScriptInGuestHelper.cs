/*
 * Builds the guest-side command lines used to run a script or a command inside a virtual machine,
 * and works out where a file copied to the local machine should land.
 * GetCommandForScriptFileExecution turns a script path and its arguments into command text and
 * picks a ScriptType. GetScriptInterpreterPath then gives the program to launch for that type.
 * GetCommandText wraps the command text so that its output is redirected into a file inside the
 * guest. GetCopyDestination checks local folders and, when forced, creates them.
 */
using System;
using System.Security;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
    /// <summary>
    /// Holds the VM, guest credentials, tools wait time and client given to the constructor; the
    /// static helpers below use none of these fields.
    /// </summary>
    internal class RunScriptInGuestHelper
    {
        /// <summary>
        /// A destination ending in either of these separators is treated as a folder by
        /// GetCopyDestination.
        /// </summary>
        internal const string PATH_SEPARATOR = "\\";
        internal const string ALTERNATE_PATH_SEPARATOR = "/";

        private readonly VimClient _client;
        private readonly SecureString _guestPassword;
        private readonly string _guestUserName;
        private readonly int _toolsWaitSeconds;
        private readonly VirtualMachineInterop _vm;

        public RunScriptInGuestHelper(VirtualMachineInterop vm, string hostUserName, SecureString hostPassword, 
                                      string guestUserName, SecureString guestPassword, int toolsWaitSeconds, 
                                      VimClient client)
        {
            _vm = vm;
            _guestUserName = guestUserName;
            _guestPassword = guestPassword;
            _toolsWaitSeconds = toolsWaitSeconds;
            _client = client;
        }

        /// <summary>
        /// Example on Windows: "C:\a.ps1" with parameters x, "a b" and "" gives "\"C:\a.ps1\" x \"a
        /// b\" \"\"" and ScriptType.Powershell; any extension other than .ps1 gives Bat. For an OS
        /// type that is neither Windows nor Linux, the path is left unquoted and the type stays
        /// Bat.
        /// </summary>
        internal static void GetCommandForScriptFileExecution(string scriptFile, string[] scriptParamList, OSType osType, 
                                                              out string scriptText, out ScriptType scriptType)
        {
            scriptText = scriptFile;
            scriptType = ScriptType.Bat;

            if (osType == OSType.Windows)
            {
                scriptText = $"\"{scriptFile}\"";
                if (System.IO.Path.GetExtension(scriptFile).ToLower() == ".bat")
                {
                    scriptType = ScriptType.Bat;
                }
                else if (System.IO.Path.GetExtension(scriptFile).ToLower() == ".ps1")
                {
                    scriptType = ScriptType.Powershell;
                }
                else
                {
                    scriptType = ScriptType.Bat;
                }
            }
            else if (osType == OSType.Linux)
            {
                scriptType = ScriptType.Bash;
                // The sed call strips a trailing carriage return from every line so a script saved
                // with CRLF endings runs under bash, and chmod makes it executable before it is
                // invoked.
                scriptText = $"sed -i 's/\\r$//g' {scriptFile} ; chmod u+x {scriptFile} ; {scriptFile}";
            }

            if (scriptParamList != null)
            {
                foreach (string paramItem in scriptParamList)
                {
                    // Empty parameters and parameters containing a space are wrapped in double
                    // quotes so they stay one argument; other characters are not escaped.
                    if (string.IsNullOrEmpty(paramItem) || paramItem.Contains(" "))
                    {
                        scriptText += $" \"{paramItem}\"";
                    }
                    else
                    {
                        scriptText += $" {paramItem}";
                    }
                }
            }
        }

        /// <summary>
        /// PowerShell also maps to cmd.exe because GetCommandText launches powershell through "/C
        /// powershell". An unknown type returns an empty string.
        /// </summary>
        internal static string GetScriptInterpreterPath(ScriptType scriptType)
        {
            string interpreterPath = "";
            if (scriptType == ScriptType.Powershell)
            {
                interpreterPath = "cmd.exe";
            }
            else if (scriptType == ScriptType.Bat)
            {
                interpreterPath = "cmd.exe";
            }
            else if (scriptType == ScriptType.Bash)
            {
                interpreterPath = "/bin/bash";
            }

            return interpreterPath;
        }

        internal static string GetCommandText(ScriptType scriptType, string commandText, string tempFilePathGuest)
        {
            string commandLineStr = string.Empty;
            if (scriptType == ScriptType.Powershell)
            {
                // Single quotes are doubled because the command sits inside a single-quoted
                // PowerShell string; output goes to the guest temp file, and the script's exit
                // code is passed on through $lastexitcode.
                string encodedCommand =
                    $"powershell.exe -OutputFormat text -NonInteractive -Command '& {{{commandText.Replace("'", "''").Replace("\\\"", "\\\\\"").Replace("\"", "\\\"")}}}' > \"{tempFilePathGuest}\"; exit $lastexitcode";

                // -EncodedCommand expects Base64 of UTF-16LE text, which is what Encoding.Unicode
                // produces; this avoids any further quoting through cmd.
                commandLineStr = $"/C powershell -NonInteractive -EncodedCommand {Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(encodedCommand))}";
            }
            else if (scriptType == ScriptType.Bash)
            {
                // Only CRLF line breaks are joined with " ; "; the quote and dollar replacements
                // escape for the two nested bash quoting layers, and both stdout and stderr go to
                // the temp file.
                commandText = commandText.Replace("\r\n", " ; ");
                commandLineStr =
                    $"-c \"bash > {tempFilePathGuest} 2>&1 -c \\\"{commandText.Replace("\\\"", "'\"'").Replace("\"", "\\\\\\\"").Replace("$", "\\\\\\$")}\\\"\"";
            }
            else if (scriptType == ScriptType.Bat)
            {
                // CRLF is replaced before lone LF so that a CRLF pair becomes a single " & "
                // separator, which runs the lines one after another.
                commandText = commandText.Replace("\r\n", " & ");
                commandText = commandText.Replace("\n", " & ");
                commandText = "\"" + commandText + "\"";
                // With /s, cmd strips the outer quotes added above and runs what is inside them
                // as-is.
                commandLineStr = $"/s /c cmd >{tempFilePathGuest} 2>&1 /s /c {commandText}";
            }

            return commandLineStr;
        }

        internal static string GetCopyDestination(string source, string destination, bool force, string connectionId)
        {
            string effectiveDestination = destination;
            // DirectoryInfo.Exists is true only for an existing directory, so an existing file at
            // the destination falls through to the parent check below.
            System.IO.DirectoryInfo destinationInfo = new System.IO.DirectoryInfo(destination);

            // if source points to a file destination will be interpreted as where to put the file (dir or a new name).
            // if source points to a directory destination will be interpreted as where to put the directory

            // destination ends with path separator => user refers to a folder
            if (destination.EndsWith(PATH_SEPARATOR) || destination.EndsWith(ALTERNATE_PATH_SEPARATOR))
            {
                // Example: source "C:\g\log.txt" and destination "D:\out\" give "D:\out\log.txt";
                // the folder is created only when force is set.
                effectiveDestination = $"{destination}{System.IO.Path.GetFileName(source)}";
                if (!destinationInfo.Exists)
                {
                    if (force)
                    {
                        destinationInfo.Create();
                    }
                    else
                    {
                        throw ExceptionHelper.CreateClientSideException("Client20_VmGuestServiceImpl_CopyFileFromGuestToHost_DestinationDoesNotExist",
                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, destination,
                            null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, connectionId, destination);
                    }
                }
            }
            // destination has the name of the file as specified
            else if (destinationInfo.Exists)
            {
                // destination is a directory
                effectiveDestination = $"{destination}\\{System.IO.Path.GetFileName(source)}";
            }
            else if (!destinationInfo.Parent.Exists)
            {
                // Reached when the destination is neither an existing folder nor marked as one,
                // and its parent folder is missing; the parent is created only with force.
                if (force)
                {
                    destinationInfo.Parent.Create();
                }
                else
                {
                    throw ExceptionHelper.CreateClientSideException("Client20_VmGuestServiceImpl_CopyFileFromGuestToHost_DestinationDoesNotExist",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, destinationInfo.Parent.FullName, null,
                        typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, connectionId, destinationInfo.Parent.FullName);
                }
            }

            // For a destination naming a new or existing file whose parent exists, the path is
            // returned unchanged.
            return effectiveDestination;
        }
    }
}
