using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// The error report log: while a report is being generated (between
   /// <see cref="StartErrorReport"/> and <see cref="StopErrorReport"/>) the parts write what they
   /// do into a log file in the report's folder.
   /// </summary>
   public static class DiagnosticManager
   {
      private const string LogFileName = "PowerCLI-Log.txt";

      private static readonly object _syncRoot = new object();
      private static StreamWriter _writer;

      /// <summary>
      /// Raised when a report starts, before anything is logged, so that listeners can hook in.
      /// </summary>
      public static event EventHandler ErrorReportStarting;

      /// <summary>
      /// Raised when a report stops, before the log is closed.
      /// </summary>
      public static event EventHandler ErrorReportStopping;

      /// <summary>
      /// True while an error report is being generated.
      /// </summary>
      public static bool IsGeneratingErrorReport
      {
         get
         {
            lock (_syncRoot)
            {
               return _writer != null;
            }
         }
      }

      /// <summary>
      /// Opens the log in the given folder; a report already running is stopped first.
      /// </summary>
      public static void StartErrorReport(DirectoryInfo errorReportDirectory)
      {
         if (errorReportDirectory == null)
         {
            throw new ArgumentNullException("errorReportDirectory");
         }
         if (IsGeneratingErrorReport)
         {
            StopErrorReport();
         }
         lock (_syncRoot)
         {
            errorReportDirectory.Create();
            _writer = new StreamWriter(Path.Combine(errorReportDirectory.FullName, LogFileName), true, Encoding.UTF8);
            _writer.AutoFlush = true;
         }
         ErrorReportStarting?.Invoke(null, EventArgs.Empty);
      }

      /// <summary>
      /// Closes the log; does nothing when no report runs.
      /// </summary>
      public static void StopErrorReport()
      {
         if (!IsGeneratingErrorReport)
         {
            return;
         }
         ErrorReportStopping?.Invoke(null, EventArgs.Empty);
         lock (_syncRoot)
         {
            _writer.Dispose();
            _writer = null;
         }
      }

      /// <summary>
      /// Writes one entry under the "General" category.
      /// </summary>
      public static void WriteLogGeneral(string title, string text)
      {
         WriteLog(title, text, new[] { "General" });
      }

      /// <summary>
      /// Writes one entry (time, categories, title and text) when a report runs; otherwise does
      /// nothing.
      /// </summary>
      public static void WriteLog(string title, string text, string[] categories)
      {
         lock (_syncRoot)
         {
            if (_writer == null)
            {
               return;
            }
            _writer.WriteLine("[{0:o}] [{1}]{2}", DateTime.UtcNow,
               categories == null ? string.Empty : string.Join(",", categories),
               string.IsNullOrEmpty(title) ? string.Empty : " " + title);
            _writer.WriteLine(text);
            _writer.WriteLine();
         }
      }

      /// <summary>
      /// A text form of an object for the log: strings as they are, collections item by item, other
      /// objects as their type followed by their readable public properties.
      /// </summary>
      public static string ToStringForLog(object value)
      {
         var builder = new StringBuilder();
         AppendForLog(builder, value, 0);
         return builder.ToString();
      }

      private static void AppendForLog(StringBuilder builder, object value, int depth)
      {
         if (value == null)
         {
            builder.Append("<null>");
            return;
         }
         if (value is string || value.GetType().IsPrimitive || value is Enum || depth > 1)
         {
            builder.Append(value);
            return;
         }
         var collection = value as IEnumerable;
         if (collection != null)
         {
            builder.Append(value.GetType().FullName).AppendLine(" {");
            foreach (var item in collection)
            {
               builder.Append(' ', (depth + 1) * 2);
               AppendForLog(builder, item, depth + 1);
               builder.AppendLine();
            }
            builder.Append(' ', depth * 2).Append('}');
            return;
         }
         builder.Append(value.GetType().FullName).AppendLine(" {");
         foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (!property.CanRead || property.GetIndexParameters().Length > 0)
            {
               continue;
            }
            object propertyValue;
            try
            {
               propertyValue = property.GetValue(value, null);
            }
            catch (Exception ex)
            {
               propertyValue = "<" + (ex.InnerException ?? ex).Message + ">";
            }
            builder.Append(' ', (depth + 1) * 2).Append(property.Name).Append(" = ");
            AppendForLog(builder, propertyValue, depth + 1);
            builder.AppendLine();
         }
         builder.Append(' ', depth * 2).Append('}');
      }
   }
}
