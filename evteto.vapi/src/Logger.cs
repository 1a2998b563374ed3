/*
 * Formats log entries and writes each one with a single Trace.WriteLine call, tagged with a level
 * and the logger's name. Only Debug is gated, by a flag read once when the type is first used.
 */
using System;
using System.Diagnostics;

namespace evteto.vapi {
   /// <summary>
   /// Small logging facade of the runtime. Entries go to System.Diagnostics.Trace under a
   /// source named after the logging class; debug entries are written only when the
   /// VAPI_DEBUG environment variable is set.
   /// </summary>
   public sealed class Logger {
      /// <summary>
      /// Changing the variable after this point has no effect for the rest of the process.
      /// </summary>
      private static readonly bool debugEnabled =
         !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("VAPI_DEBUG"));

      private readonly string name;

      private Logger(string name) {
         this.name = name;
      }

      public static Logger GetLogger(Type type) {
         // A null type falls back to the fixed name evteto.vapi.
         return new Logger(type == null ? "evteto.vapi" : type.FullName);
      }

      public bool IsDebugEnabled {
         get { return debugEnabled; }
      }

      public void Debug(string message, params object[] args) {
         if (debugEnabled) {
            // Formatting happens only inside the check, so debug calls made while debugging is off
            // skip string.Format.
            Write("DEBUG", Format(message, args), null);
         }
      }

      public void Info(string message, params object[] args) {
         Write("INFO", Format(message, args), null);
      }

      public void Warning(string message, params object[] args) {
         Write("WARN", Format(message, args), null);
      }

      /// <summary>
      /// The Error overloads take no format arguments, so their message is written as given.
      /// </summary>
      public void Error(string message) {
         Write("ERROR", message, null);
      }

      public void Error(string message, Exception e) {
         Write("ERROR", message, e);
      }

      public void Error(Exception e, string message) {
         Write("ERROR", message, e);
      }

      public void Error(Exception e) {
         Write("ERROR", e == null ? null : e.Message, e);
      }

      private static string Format(string message, object[] args) {
         if (message == null || args == null || args.Length == 0) {
            return message;
         }
         try {
            return string.Format(message, args);
         } catch (FormatException) {
            return message + " " + string.Join(", ", args);
         }
      }

      private void Write(string level, string message, Exception e) {
         // The timestamp is UTC in round-trip format, and an exception goes on the next line as
         // its ToString.
         Trace.WriteLine(string.Format("{0:o} {1} {2}: {3}{4}", DateTime.UtcNow, level, name, message,
                                       e == null ? "" : Environment.NewLine + e));
      }
   }
}
