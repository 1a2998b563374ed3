/*
 * Logs the SOAP XML of calls made through registered client proxy types. ChainStream places a
 * MemoryStream between the framework and its real stream. ProcessMessage copies requests out after
 * serialization and copies responses in before deserialization, logging from the copy each time.
 * Logged text has password elements masked and is re-indented, then goes to LoggingHelper.WriteLog
 * and to the static SoapMessage event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace EvteTo.VimAutomation.Logging.SoapInterceptor
{
	public class SoapInterceptor : SoapExtension
	{
		/// <summary>
		/// Registry of proxy types read by GetInitializer(Type). LogCallsFromType and
		/// StopLoggingCallsFromType add and remove entries.
		/// </summary>
		private static readonly List<Type> TypesToIntercept = new List<Type>();

		/// <summary>
		/// Each name is matched against an element's qualified tag name, case-sensitively.
		/// </summary>
		private static readonly string[] SensitiveSoapElements = new[] { "password" };

		private bool _shouldIntercept;

		/// <summary>
		/// When the extension is attached per method through an attribute, it gets false here,
		/// which Initialize turns into no interception.
		/// </summary>
		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
		{
			return false;
		}

		/// <summary>
		/// Registry membership is read at this point, and the bool becomes the initializer given to
		/// Initialize.
		/// </summary>
		public override object GetInitializer(Type webServiceProxyType)
		{
			return ShouldInterceptType(webServiceProxyType);
		}

		public override void Initialize(object initializer)
		{
			_shouldIntercept = (bool)initializer;
		}

		#region Stream Management

		private Stream _oldStream;

		private Stream _newStream;

		/// <summary>
		/// The serializer writes to, and the deserializer reads from, the returned MemoryStream.
		/// The framework's own stream is kept so data can be copied to or from it.
		/// </summary>
		public override Stream ChainStream(Stream stream)
		{
			_oldStream = stream;
			_newStream = new MemoryStream();
			return _newStream;
		}

		#endregion

		public override void ProcessMessage(SoapMessage message)
		{
			switch (message.Stage)
			{
				case SoapMessageStage.BeforeSerialize:
					break;

				case SoapMessageStage.AfterSerialize:
					if (_shouldIntercept)
						WriteOutput(message, GetStreamContent(_newStream));

					// Serialization leaves the position at the end, so the stream is rewound
					// before the request is copied out.
					_newStream.Position = 0;
					Copy(_newStream, _oldStream);
					break;

				case SoapMessageStage.BeforeDeserialize:
					// The response is pulled into memory first so it can be read for logging and
					// then read again by the deserializer.
					Copy(_oldStream, _newStream);

					if (_shouldIntercept)
						WriteInput(message, GetStreamContent(_newStream));

					_newStream.Position = 0;
					break;

				case SoapMessageStage.AfterDeserialize:
					break;
			}
		}

		private static bool ShouldInterceptType(Type type)
		{
			return TypesToIntercept.Contains(type);
		}

		public static void LogCallsFromType(Type webServiceProxyType)
		{
			// Types that are not proxies are rejected, and a type registered twice is added only
			// once.
			if (webServiceProxyType.IsSubclassOf(typeof(SoapHttpClientProtocol)) == false)
				throw new ArgumentException("This is not a web service proxy class.");
			if (TypesToIntercept.Contains(webServiceProxyType) == false)
				TypesToIntercept.Add(webServiceProxyType);
		}

		public static void StopLoggingCallsFromType(Type webServiceProxyType)
		{
			if (TypesToIntercept.Contains(webServiceProxyType) == true)
				TypesToIntercept.Remove(webServiceProxyType);
		}

		private static string GetStreamContent(Stream s)
		{
			s.Position = 0;
			var textContent = new StreamReader(s).ReadToEnd();

			TryFilterAndReformatXml(ref textContent);

			return textContent;
		}

		private static void TryFilterAndReformatXml(ref string textContent)
		{
			try
			{
				// With no resolver, external entities and DTDs are not fetched while parsing.
				var tempDocument = new XmlDocument { XmlResolver = null };
				tempDocument.InnerXml = textContent;

				foreach (var sensitiveElementName in SensitiveSoapElements)
				{
					var elements = tempDocument.GetElementsByTagName(sensitiveElementName);
					if (elements.Count > 0)
					{
						foreach (XmlNode element in elements)
						{
							element.InnerText = "*CENSORED*";
						}
					}
				}

				var settings = new XmlWriterSettings { Indent = true, IndentChars = "\t" };
				var sb = new StringBuilder(tempDocument.InnerXml.Length);
				using (var writer = XmlWriter.Create(sb, settings))
					tempDocument.WriteTo(writer);

				// The text is assigned only after every step succeeds, so on non-XML input the
				// caller keeps the raw text.
				textContent = sb.ToString();
			}
			catch (Exception)
			{
				// We don't really care about this exception. It means we couldn't re-format the XML. No data loss here.
			}
		}

		public class SoapMessageEventArgs : EventArgs
		{
			private readonly SoapMessage _soapMessage;

			private readonly string _messageString;

		    public SoapMessageEventArgs(SoapMessage soapMessage, string messageString)
		    {
		        if (soapMessage == null)
		            throw new ArgumentNullException("soapMessage");
		        if (messageString == null)
		            throw new ArgumentNullException("messageString");
		        _soapMessage = soapMessage;
		        _messageString = messageString;
		    }
		    public string MessageString
            {
                [DebuggerStepThrough]
                get { return _messageString; }
            }

		    public SoapMessage SoapMessage
            {
                [DebuggerStepThrough]
                get { return _soapMessage; }
            }
		}

		public delegate void SoapMessageEventHandler(object sender, SoapMessageEventArgs soapMessageEventArgs);

		public static event SoapMessageEventHandler SoapMessage;

		public void WriteOutput(SoapMessage message, string textContent)
		{
			var sb = new StringBuilder();

			var msgType = message is SoapServerMessage ? "SoapResponse" : "SoapRequest";

			sb.AppendLine("-----" + msgType + " at " + DateTime.Now);
			sb.AppendLine(textContent);

			LoggingHelper.WriteLog(sb.ToString());
			// The event fires with the same text even when LoggingHelper has logging stopped and
			// discards it.
			OnSoapMessage(new SoapMessageEventArgs(message, sb.ToString()));
		}

		public void WriteInput(SoapMessage message, string textContent)
		{
			var sb = new StringBuilder();

			var msgType = message is SoapServerMessage ? "SoapResponse" : "SoapRequest";

			sb.AppendLine("-----" + msgType + " at " + DateTime.Now);
			sb.AppendLine(textContent);

			LoggingHelper.WriteLog(sb.ToString());
			OnSoapMessage(new SoapMessageEventArgs(message, sb.ToString()));
		}

		private static void Copy(Stream from, Stream to)
		{
			// Neither the reader nor the writer is disposed, so both streams stay open. WriteLine
			// appends a line break after the copied text.
			TextReader reader = new StreamReader(from);
			var writer = new StreamWriter(to);
			writer.WriteLine(reader.ReadToEnd());
			writer.Flush();
		}

		private void OnSoapMessage(SoapMessageEventArgs soapMessageEventArgs)
		{
			// Copying the delegate first keeps a concurrent unsubscribe from nulling it between
			// the check and the call.
			var handler = SoapMessage;
		    if (handler != null)
		        handler(this, soapMessageEventArgs);
		}
	}
}
