/*
 * Turns any exception raised while talking to the cloud service into a CloudException. When the
 * exception is an HTTP response error with an XML body, it tries to read that body as a
 * Schema.ErrorType so the server's own error text and details reach the caller. Any other
 * exception is wrapped with its original message kept.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using Exceptions;
    using Spring.Rest.Client;

    internal static class ExceptionUtil
    {
        /// <summary>
        /// An existing CloudException is returned as the same instance. Anything else is wrapped,
        /// and the original exception is kept as the inner exception.
        /// </summary>
        internal static CloudException ConvertException(this Exception exception, CloudClient client)
        {
            Schema.ErrorType responseData = null;
            Error error = null;
            // This is the fallback message. It changes only when the response body yields a server
            // error object.
            string message = exception.Message;
            CloudException cloudException;

            if (exception is CloudException)
            {
                cloudException = (CloudException)exception;
            }
            else
            {
                if (exception is HttpResponseException)
                {
                    string responseBodyString = (exception as HttpResponseException).GetResponseBodyAsString();
                    // An empty body skips parsing, so the wrapper keeps the original exception's
                    // message and has a null Error.
                    if (!string.IsNullOrEmpty(responseBodyString))
                    {
                        XmlSerializer responseSerializer = new XmlSerializer(typeof(Schema.ErrorType));
                        using (StringReader rdr = new StringReader(responseBodyString))
                        {
                            XmlReader xmlReader = XmlReader.Create(rdr);
                            try
                            {
                                // CanDeserialize checks whether the root element fits ErrorType. A
                                // body with some other root leaves responseData null rather than
                                // failing.
                                if (responseSerializer.CanDeserialize(xmlReader))
                                {
                                    responseData = responseSerializer.Deserialize(xmlReader) as Schema.ErrorType;
                                }
                            }
                            catch (XmlException)
                            {
                                // Malformed XML is treated the same as a body that is not an error
                                // document.
                                responseData = null;
                            }
                        }

                        if (responseData != null)
                        {
                            error = new Error(responseData, client);
                            message = error.Message;
                        }
                    }
                }

                cloudException = new CloudException(message, error, exception);
            }

            return cloudException;
        }
    }
}
