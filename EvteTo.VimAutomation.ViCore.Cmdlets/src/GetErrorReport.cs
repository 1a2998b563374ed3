/*
 * Builds a zipped diagnostic report around a user-supplied script that reproduces a problem.
 * ProcessRecord creates a timestamped subdirectory under Destination or the current file-system
 * location, turns on SOAP capture and the DiagnosticManager report, and logs the description,
 * script text, PowerCLI version and PowerShell environment. It then runs the script in a nested
 * pipeline of the current runspace while a background watchdog thread, sharing the scriptFinished
 * flag, stops it once the timeout elapses. Afterwards it logs the environment again, the results
 * and the client list, optionally collects vCenter log bundles from each connected server, stops
 * capture, zips and deletes the directory and outputs the zip as a FileInfo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "ErrorReport", ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(FileInfo))]
   public class GetErrorReport : PSCmdlet
   {
      /// <summary>
      /// {0} receives a timestamp in ProcessRecord, and the result then goes through
      /// GetSafeFileName.
      /// </summary>
      private const string ErrorReportDirectoryNameTemplate = "EvteTo-PowerCLI-Support-{0}";

      private DirectoryInfo _errorReportDirectoryInfo;
      /// <summary>
      /// Two-minute default, but ProblemScriptTimeoutSeconds is mandatory, so binding replaces it
      /// before ProcessRecord runs.
      /// </summary>
      private TimeSpan _scriptTimeout = TimeSpan.FromMinutes(2);
      /// <summary>
      /// One record is reused for every progress update. Its activity id comes from Random.Next(1,
      /// Int32.MaxValue), so it lies between 1 and Int32.MaxValue - 1, seeded with the current
      /// millisecond; the initial status is the resource string followed by 0.
      /// </summary>
      private readonly ProgressRecord _progressRecord = new ProgressRecord(new Random(DateTime.Now.Millisecond).Next(1, Int32.MaxValue),
                                                                           "Get error report",
                                                                           Resources.Strings.Core_ProgressCallback_PercentComplete + 0);

      #region " Parameters "

      [Parameter(Mandatory = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string ProblemDescription
      {
         get { return _problemDescription; }
         set { _problemDescription = value; }
      }
      private string _problemDescription;

      /// <summary>
      /// Accepts any positive value up to 31536000 seconds, which is 365 days; zero and negative
      /// values fail the range check.
      /// </summary>
      [Parameter(Mandatory = true, Position = 1)]
      [ValidateRange(Double.Epsilon, 31536000d)]
      public double ProblemScriptTimeoutSeconds
      {
         get { return _scriptTimeout.TotalSeconds; }
         set { _scriptTimeout = TimeSpan.FromSeconds(value); }
      }

      /// <summary>
      /// Optional; when not bound ProcessRecord uses the current file-system location, and a given
      /// directory that does not exist is created.
      /// </summary>
      [Parameter(Position = 2)]
      [ValidateNotNullOrEmpty]
      public DirectoryInfo Destination
      {
         get { return _errorReportDirectoryInfo; }
         set { _errorReportDirectoryInfo = value; }
      }

      /// <summary>
      /// Mandatory and pipeline-bound, so each piped script block triggers its own ProcessRecord
      /// call and its own report.
      /// </summary>
      [Parameter(Mandatory = true, Position = 3, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public ScriptBlock ProblemScript
      {
         get { return _problemScriptBlock; }
         set { _problemScriptBlock = value; }
      }
      private ScriptBlock _problemScriptBlock;

      [Parameter]
      public SwitchParameter DontIncludeServerLogs
      {
         get { return _dontIncludeServerLogs; }
         set { _dontIncludeServerLogs = value; }
      }
      private bool _dontIncludeServerLogs;
      #endregion

      protected override void ProcessRecord()
      {
         ReportProgress(0, "Start generating error report.");

         #region Create error report directory

         // The current location is used as is, while an explicit Destination is created when
         // missing.
         if (_errorReportDirectoryInfo == null)
         {
            _errorReportDirectoryInfo = new DirectoryInfo(this.SessionState.Path.CurrentFileSystemLocation.Path);
         }
         else if (!_errorReportDirectoryInfo.Exists)
         {
            _errorReportDirectoryInfo.Create();
         }

         // The format uses hyphens instead of colons in the time part, and the month abbreviation
         // follows the current culture.
         string errorReportDirName = string.Format(ErrorReportDirectoryNameTemplate, DateTime.Now.ToString("dd-MMM-yyyy HH-mm-ss"));

         // Sanitize the file name
         errorReportDirName = CommonUtil.GetSafeFileName(errorReportDirName);

         // All log output collects here until the directory is zipped and deleted at the end.
         var errorReportDir = _errorReportDirectoryInfo.CreateSubdirectory(errorReportDirName);
         #endregion

         // Capture is registered before the report starts; both are undone in the inner finally,
         // or in the outer finally if an earlier step threw.
         ViCoreServiceFactory.ViCoreService.DiagnosticService.RegisterSoapCaptureForErrorReport();

         DiagnosticManager.StartErrorReport(errorReportDir);

         try
         {
            DiagnosticManager.WriteLogGeneral(" User-supplied error description", _problemDescription);
            // The leading newline puts the script text on its own line below the heading.
            DiagnosticManager.WriteLogGeneral(" Problem script", "\n" + _problemScriptBlock);
            DiagnosticManager.WriteLogGeneral(" PowerCLI version", ProductInfo.PowerCLIFriendlyVersion);

            // Log PowerShell environment before invoking the problem script, so the PS drives are in their original state
            ReportProgress(10, "Capturing Powershell environment");
            DiagnosticManager.WriteLogGeneral(" PS environment before script invocation", GetPsEnvironment());

            ReportProgress(20, "Invoking error reproduction script");
            Collection<PSObject> resultCollection = null;
            // Shared with the watchdog thread and set to true in the inner finally once Invoke has
            // returned or thrown, so a watchdog waking later leaves the pipeline alone.
            bool scriptFinished = false;
            // The script runs in a nested pipeline of the caller's session, which the watchdog can
            // stop (threads cannot be aborted on this platform).
            var problemScript = PowerShell.Create(RunspaceMode.CurrentRunspace);
            try
            {
               // Set up a simple timeout for the problem script. 
               #region Timeout

               var abortIfScriptTimeout = new Thread(
                  start: (object o) =>
                  {
                     // The watchdog gets the script's pipeline as its argument and stops it; the
                     // stopped script is logged after Invoke returns.
                     var script = (PowerShell)o;
                     // Thread.Sleep accepts at most Int32.MaxValue milliseconds, about 24.8 days,
                     // so longer timeouts sleep in chunks. At the 31536000-second maximum,
                     // 31,536,000,000 ms becomes 14 sleeps of 2,147,483,647 ms and one of
                     // 1,471,228,942 ms.
                     var remaining = _scriptTimeout;
                     while (remaining > TimeSpan.Zero)
                     {
                        var chunk = remaining.TotalMilliseconds > Int32.MaxValue ? TimeSpan.FromMilliseconds(Int32.MaxValue) : remaining;
                        Thread.Sleep(chunk);
                        remaining -= chunk;
                     }
                     // If the script has already ended the thread just exits; as a background
                     // thread it does not keep the process alive while still sleeping.
                     if (!scriptFinished)
                     {
                        script.Stop();
                     }
                  },
                  maxStackSize: 1048576) // 1 MB
               {
                  Name = "Error report script timeout handler",
                  IsBackground = true
               };

               // This PowerShell instance is the o argument the watchdog casts back.
               abortIfScriptTimeout.Start(problemScript);

               #endregion

               // The script block is turned back into text and added as a new script, so it is
               // parsed again and runs in the caller's runspace; Invoke blocks until the script
               // completes, fails or is stopped.
               resultCollection = problemScript.AddScript(_problemScriptBlock.ToString()).Invoke();
               if (problemScript.InvocationStateInfo.State == PSInvocationState.Stopped)
               {
                  // Logged with the configured timeout in seconds.
                  DiagnosticManager.WriteLogGeneral(" Script Exception", string.Format("The script was terminated because it took more than {0} seconds to execute.", _scriptTimeout.TotalSeconds));
               }
            }
            catch (Exception ex)
            {
               // Catches the script's terminating errors, so the report still records how the
               // script ended.
               DiagnosticManager.WriteLogGeneral(" Script Exception", DiagnosticManager.ToStringForLog(ex));
            }
            finally
            {
               scriptFinished = true;

               ReportProgress(30, "Capturing Powershell environment");

               DiagnosticManager.WriteLogGeneral(" PS environment after script invocation", GetPsEnvironment());

               string resultCollectionString = (resultCollection != null && resultCollection.Count > 0)
                                                  ? DiagnosticManager.ToStringForLog(resultCollection)
                                                  : "<none>";
               DiagnosticManager.WriteLogGeneral(" Script results", resultCollectionString);
               DiagnosticManager.WriteLogGeneral(" ClientManager.GetClientList()", DiagnosticManager.ToStringForLog(ViCoreServiceFactory.ViCoreService.ClientManager.ClientList));


               if (!_dontIncludeServerLogs)
               {
                  ReportProgress(40, "Generating vCenter log bundles");
                  foreach (var connectedServer in ViCoreServiceFactory.ViCoreService.ClientManager.ConnectedServerList)
                  {
                     // Obtained outside the try so the catch can still name the server in its log
                     // entry.
                     VIAutomation connectedServerViAutomationService = connectedServer.GetClient();

                     try
                     {
                        //the client might not be able to do the operation - GetLogBundle is not supported on VPX 2.5x.
                        //through these try-catches we ignore any errors from a single server so we can proceed with the rest.
                        using (new ErrorCallbackScope(new CustomErrorCallback((error) =>
                        {
                           // Terminating errors are rethrown into the catch below; any other error
                           // becomes a warning and the callback returns true.
                           if (error.Severity == VimExceptionSeverity.Terminating)
                           {
                              throw error;
                           }

                           WriteWarning(error.Message);
                           return true;
                        })))
                        {
                           VIAutomation connectedServer_ViAutomationService = connectedServer.GetClient();
                           // Requests a log bundle with a continuation that, given the task
                           // result, creates the diagnostic bundle inside the report directory, so
                           // the bundles end up in the zip.
                           var logBundleTask = connectedServerViAutomationService.RuntimeDataService
                                                  .GetLogBundle(null, true, (clientSideTask, taskResult) => connectedServer_ViAutomationService.RuntimeDataService
                                                                                              .CreateDiagnosticBundle(taskResult, null,
                                                                                                                      errorReportDir.FullName));

                           // The wait runs under a terminating error scope nested inside the
                           // custom callback scope.
                           using (ErrorCallbackScope.CreateTerminatingScope())
                           {
                              connectedServerViAutomationService.TaskService.WaitForTask(logBundleTask, ExceptionHelper.ErrorReportingProgressCallback);
                           }
                        }
                     }
                     catch (Exception ex)
                     {
                        // Logs the failure for this server and moves on to the next one.
                        DiagnosticManager.WriteLogGeneral(" Error generating vCenter bundle for: " + (connectedServerViAutomationService).ConnectivityService.ServerAddress,
                                                   DiagnosticManager.ToStringForLog(ex));
                     }
                  }
               }

               // Capture stops before zipping; the outer finally repeats these two calls only when
               // IsGeneratingErrorReport shows the report is still open after a step before this
               // point threw.
               DiagnosticManager.StopErrorReport();
               ViCoreServiceFactory.ViCoreService.DiagnosticService.UnregisterSoapCaptureForErrorReport();

               ReportProgress(95, "Archiving the report");

               // The zip is written beside the report directory, with the directory name plus
               // .zip.
               string compressedErrorReport = errorReportDir.FullName + ".zip";
               ZipFile.CreateFromDirectory(errorReportDir.FullName, compressedErrorReport);

               // The recursive delete leaves only the archive.
               errorReportDir.Delete(true);

               ReportProgress(100, "Done!");

               WriteObject(new FileInfo(compressedErrorReport));
            }
         }
         catch (Exception ex)
         {
            DiagnosticManager.WriteLogGeneral(" Error while generating error report", DiagnosticManager.ToStringForLog(ex));
            // Failures become a non-terminating error, and no FileInfo is written when the failure
            // came before the end of the inner finally.
            WriteError(new ErrorRecord(ex, "ErrorReportGenerationFailed", System.Management.Automation.ErrorCategory.NotSpecified, null));
         }
         finally
         {
            // Turns capture off after a failure that skipped the inner finally's stop calls.
            if (DiagnosticManager.IsGeneratingErrorReport)
            {
               DiagnosticManager.StopErrorReport();
               ViCoreServiceFactory.ViCoreService.DiagnosticService.UnregisterSoapCaptureForErrorReport();
            }
         }
      }

      /// <summary>
      /// Renders progress to console
      /// </summary>
      /// <param name="percentComplete">[0-100]</param>
      private void ReportProgress(int percentComplete, string statusDescription)
      {
         // Clamps to 0..100: 120 becomes 100 and -5 becomes 0.
         percentComplete = Math.Max(0, percentComplete);
         percentComplete = Math.Min(100, percentComplete);
         _progressRecord.PercentComplete = percentComplete;

         if (percentComplete >= 100)
         {
            // Marks the shared record Completed so the host closes the progress display.
            _progressRecord.RecordType = ProgressRecordType.Completed;
         }

         if (statusDescription != null)
         {
            // ("Archiving the report", 95) shows "Archiving the report: 95 %"; a null description
            // keeps the previous status.
            _progressRecord.StatusDescription = string.Format("{0}: {1} %", statusDescription, percentComplete);
         }

         WriteProgress(_progressRecord);
      }

      /// <summary>
      /// Assembles a plain-text snapshot of session state, command runtime, drives, providers,
      /// variables and environment variables; called before and after the problem script so the two
      /// can be compared.
      /// </summary>
      private string GetPsEnvironment()
      {
         var sb = new StringBuilder();

         sb.AppendLine("PS SessionState: ");
         sb.AppendLine(DiagnosticManager.ToStringForLog(SessionState));
         sb.AppendLine();

         sb.AppendLine("PS CommandRuntime: ");
         sb.AppendLine(DiagnosticManager.ToStringForLog(CommandRuntime));
         sb.AppendLine();

         sb.AppendLine("SessionState.Drive.GetAll(): ");
         sb.AppendLine(DiagnosticManager.ToStringForLog(SessionState.Drive.GetAll()));
         sb.AppendLine();

         sb.AppendLine("SessionState.Provider.GetAll(): ");
         sb.AppendLine(DiagnosticManager.ToStringForLog(SessionState.Provider.GetAll()));
         sb.AppendLine();

         sb.AppendLine("PS Variables:");
         // Get-Variable supplies only names; each is looked up through SessionState.PSVariable for
         // the full variable, and the list is sorted by name.
         var variableObjects = this.InvokeCommand.InvokeScript("Get-Variable | select Name");
         var variables = new List<PSVariable>(variableObjects.Count);
         foreach (var variableObject in variableObjects)
         {
            variables.Add(this.SessionState.PSVariable.Get(variableObject.Properties["Name"].Value.ToString()));
         }
         variables.Sort((variable1, variable2) => variable1.Name.CompareTo(variable2.Name));
         sb.AppendLine(DiagnosticManager.ToStringForLog(variables));
         sb.AppendLine();

         sb.AppendLine("Environment variables: ");
         var environmentVariables = base.InvokeCommand.InvokeScript("dir env: | Sort-Object Name");
         foreach (PSObject envVar in environmentVariables)
         {
            // Each item from the env: drive has a DictionaryEntry base object, written out as Key
            // = Value.
            var pair = (System.Collections.DictionaryEntry)envVar.BaseObject;
            sb.AppendFormat("{0} = {1}", pair.Key, pair.Value);
            sb.AppendLine();
         }
         sb.AppendLine();

         return sb.ToString();
      }
   }
}
