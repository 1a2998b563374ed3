/*
 * Keeps a log in one temporary file, deleted when closed, whose FileStream is shared by a writer
 * and a reader. WriteLog appends only between StartLogging and StopLogging. ReadLog returns up to
 * 8192 characters from where the last read stopped, and empties the file once it has been drained.
 * All public static methods take the same lock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace EvteTo.VimAutomation.Logging.SoapInterceptor
{
	public class LoggingHelper : IDisposable
	{
		private const int STREAM_BUFFER_SIZE = 65536;

		private static readonly int READ_BUFFER_SIZE = 8192;

		private static bool s_shouldLog = false;

		private static readonly StreamWriter s_logWriter;

		private static readonly StreamReader s_logReader;

		private static long s_readerPossition = 0;

		private static readonly object s_lock = new object();

		static LoggingHelper()
		{
			var file = new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None,
				STREAM_BUFFER_SIZE, FileOptions.DeleteOnClose);
			s_logWriter = new StreamWriter(file);
			s_logReader = new StreamReader(file);
		}

		public static void WriteLog(string entry)
		{
			lock (s_lock)
			{
				if (s_shouldLog == false)
					return;

				// The reader moves the shared stream position, so each write must seek back to the
				// end first.
				s_logWriter.BaseStream.Seek(0, SeekOrigin.End);
				s_logWriter.Write(entry);
			}
		}

		public static string ReadLog()
		{
			lock (s_lock)
			{
				s_logWriter.Flush();

				s_logReader.BaseStream.Seek(s_readerPossition, SeekOrigin.Begin);

				var buffer = new char[READ_BUFFER_SIZE];

				var bytesRead = s_logReader.Read(buffer, 0, READ_BUFFER_SIZE);

				var output = new string(buffer, 0, bytesRead);

				s_readerPossition = s_logReader.BaseStream.Position;

				// A short read means the log was drained. Reading 300 characters truncates the
				// file and restarts at 0, while a full 8192 leaves the rest for the next call.
				if (bytesRead < READ_BUFFER_SIZE)
				{
					s_logReader.BaseStream.SetLength(0);
					s_readerPossition = 0;
				}

				return output;
			}
		}

		public static void StartLogging()
		{
			lock (s_lock)
			{
				s_shouldLog = true;
			}
		}

		public static void StopLogging()
		{
			lock (s_lock)
			{
				s_shouldLog = false;
			}
		}

		public void Dispose()
		{
			s_logWriter.Close();
		}
	}
}
